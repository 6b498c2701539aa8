// Stand-in for part of UnityEngine (not the real engine): the vectors, rotations and rectangles
// that the scripts in src/ use, written from their calls. Rotations hand on to System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine
{
    public enum Space { World, Self }

    public enum WrapMode { Default = 0, Loop = 2 }

    public struct Vector2
    {
        public float x;
        public float y;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
        public static Vector3 back { get { return new Vector3(0, 0, -1); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return ((N.Vector3)(a - b)).Length();
        }

        public static implicit operator N.Vector3(Vector3 v) { return new N.Vector3(v.x, v.y, v.z); }
        public static implicit operator Vector3(N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }
    }

    public struct Quaternion
    {
        internal N.Quaternion q;

        internal Quaternion(N.Quaternion q)
        {
            this.q = q;
        }

        public static Quaternion identity { get { return new Quaternion(N.Quaternion.Identity); } }

        /// <summary>
        /// The rotation whose forward is the given direction and whose up leans to world up.
        /// </summary>
        public static Quaternion LookRotation(Vector3 forward)
        {
            N.Vector3 f = forward;
            // A zero direction gives identity silently here; Unity also gives identity but logs a
            // message.
            if (f.LengthSquared() == 0)
                return identity;
            f = N.Vector3.Normalize(f);
            N.Vector3 up = N.Vector3.UnitY;
            if (Math.Abs(N.Vector3.Dot(f, up)) > 0.9999f)
                up = N.Vector3.UnitZ;
            N.Vector3 right = N.Vector3.Normalize(N.Vector3.Cross(up, f));
            up = N.Vector3.Cross(f, right);
            N.Matrix4x4 m = new N.Matrix4x4(
                right.X, right.Y, right.Z, 0,
                up.X, up.Y, up.Z, 0,
                f.X, f.Y, f.Z, 0,
                0, 0, 0, 1);
            return new Quaternion(N.Quaternion.Normalize(N.Quaternion.CreateFromRotationMatrix(m)));
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
        {
            return new Quaternion(N.Quaternion.Slerp(a.q, b.q, Mathf.Clamp01(t)));
        }

        /// <summary>
        /// Turns about z, then x, then y, by the given degrees.
        /// </summary>
        internal static Quaternion Euler(Vector3 degrees)
        {
            N.Quaternion y = N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitY, degrees.y * Mathf.Deg2Rad);
            N.Quaternion x = N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitX, degrees.x * Mathf.Deg2Rad);
            N.Quaternion z = N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitZ, degrees.z * Mathf.Deg2Rad);
            return new Quaternion(y * x * z);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            // The product is normalized here, while Unity's operator returns the plain product.
            return new Quaternion(N.Quaternion.Normalize(a.q * b.q));
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            return N.Vector3.Transform(point, rotation.q);
        }
    }

    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180);

        public static float Clamp01(float value)
        {
            return value < 0 ? 0 : value > 1 ? 1 : value;
        }

        /// <summary>
        /// Moves current toward target over this frame as a critically damped spring that reaches
        /// it in about smoothTime; the spring's speed is kept in currentVelocity.
        /// </summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float dt = Time.deltaTime;
            if (dt <= 0)
                return current;
            float omega = 2f / Math.Max(0.0001f, smoothTime);
            float offset = current - target;
            float rate = currentVelocity + omega * offset;
            float decay = (float)Math.Exp(-omega * dt);
            currentVelocity = (rate - omega * (offset + rate * dt)) * decay;
            float result = target + (offset + rate * dt) * decay;
            // Never overshoots: a step past the target stops on it.
            if (offset < 0 && result > target || offset > 0 && result < target)
            {
                currentVelocity = 0;
                return target;
            }
            return result;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        public Vector3 extents { get { return size / 2; } }
    }
}

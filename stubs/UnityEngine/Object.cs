// Stand-in for part of UnityEngine (not the real engine): objects, components and the scene that
// holds them, written from what the scripts in src/ call. PlayerLoop (Host.cs) runs the scene.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Each object keeps its own name here, so a component's name stays null; in Unity a
        /// component's name is its GameObject's name.
        /// </summary>
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Clones the original's object with its components (fields copied as they are), places
        /// the clone and returns the clone's counterpart of what was passed.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is GameObject ? (GameObject)original : ((Component)original).gameObject;
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.tag = source.tag;
            clone.components.Clear();
            foreach (Component component in source.components)
                clone.components.Add(component.CloneFor(clone));
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            if (original is GameObject)
                return clone;
            return clone.components[source.components.IndexOf((Component)original)];
        }

        /// <summary>
        /// Removes the object at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            PlayerLoop.removals.Add(obj);
        }

        /// <summary>
        /// A destroyed object equals null, as in Unity.
        /// </summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.destroyed;
            bool yNull = ReferenceEquals(y, null) || y.destroyed;
            if (xNull || yNull)
                return xNull == yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return exists != null;
        }

        public override bool Equals(object other)
        {
            // Equals compares references only, so a destroyed object does not equal null through
            // Equals as it does through ==; Unity's Equals, like ==, treats a destroyed object as
            // null.
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type type;

        public RequireComponent(Type requiredComponent)
        {
            type = requiredComponent;
        }
    }

    public sealed class GameObject : Object
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        public string tag = "Untagged";

        /// <summary>
        /// The new object joins the scene with a Transform.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            scene.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }

        /// <summary>
        /// Adds the component, after those its [RequireComponent] types name and the object lacks.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.type) == null)
                    AddComponent(required.type);
            // Unity calls Awake inside AddComponent. Here the new component waits, unstarted, for
            // the next PlayerLoop.Frame to get Awake and Start.
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component component in components)
                if (type.IsInstanceOfType(component))
                    return component;
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public static GameObject Find(string name)
        {
            return scene.Find(go => go.name == name);
        }

        public static GameObject FindWithTag(string tag)
        {
            // Any tag string can match here, while Unity throws for a tag that is not defined in
            // the project.
            return scene.Find(go => go.tag == tag);
        }

        /// <summary>
        /// Calls the method of that name, whatever its visibility, on each component that has one.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method name that no component has is passed over silently here, while Unity's
            // SendMessage by default logs an error when nothing receives it.
            foreach (Component component in components.ToArray())
                component.Message(methodName, value);
        }
    }

    public class Component : Object
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component CloneFor(GameObject owner)
        {
            Component clone = (Component)MemberwiseClone();
            clone.gameObject = owner;
            clone.started = false;
            return clone;
        }

        internal void Message(string methodName, object value)
        {
            if (destroyed)
                return;
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            try
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
            }
            catch (TargetInvocationException e)
            {
                // The method's exception leaves this call, and with it PlayerLoop.Frame. Unity
                // logs an exception thrown from Update or other event methods and goes on with the
                // frame.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal class Repeat
        {
            public string methodName;
            public float next;
            public float rate;
        }

        internal List<Repeat> repeats = new List<Repeat>();

        /// <summary>
        /// Calls the method after time seconds of game time, then every repeatRate seconds, until
        /// the object is gone.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            repeats.Add(new Repeat { methodName = methodName, next = Time.time + time, rate = repeatRate });
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour clone = (MonoBehaviour)base.CloneFor(owner);
            clone.repeats = new List<Repeat>();
            return clone;
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>
        /// Moves along the object's own axes.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }

        public void Rotate(Vector3 eulerAngles, Space relativeTo)
        {
            Quaternion turn = Quaternion.Euler(eulerAngles);
            rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return rotation * direction;
        }
    }
}

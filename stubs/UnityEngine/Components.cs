// Stand-in for part of UnityEngine (not the real engine): the built-in components and assets that
// the scripts in src/ use, written from their calls. Nothing is drawn or heard: what the scripts
// play is kept where the host can read it, and physics is a plain box overlap (see PlayerLoop).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(string name)
        {
            this.name = name;
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AnimationState
    {
        public float speed = 1;
    }

    /// <summary>
    /// Plays one clip at a time; clips are known by name, and a state is made for each name asked.
    /// </summary>
    public class Animation : Behaviour
    {
        public WrapMode wrapMode;
        private string playing;
        private Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(name, out state))
                    states[name] = state = new AnimationState();
                return state;
            }
        }

        /// <summary>
        /// Plays the clip and stops the others; a clip that is playing goes on as it is.
        /// </summary>
        public void Play(string animation)
        {
            playing = animation;
        }

        public void Stop(string name)
        {
            if (playing == name)
                playing = null;
        }

        public bool IsPlaying(string name)
        {
            return playing == name;
        }

        internal override Component CloneFor(GameObject owner)
        {
            Animation clone = (Animation)base.CloneFor(owner);
            clone.states = new Dictionary<string, AnimationState>(states);
            return clone;
        }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// The clips played, oldest first, for the host to read.
        /// </summary>
        public List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            if (enabled)
                played.Add(clip);
        }

        /// <summary>
        /// Plays the clip from a new object at the position; clips have no length here, so the
        /// object stays until the scene unloads.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            GameObject oneShot = new GameObject("One shot audio");
            oneShot.transform.position = position;
            ((AudioSource)oneShot.AddComponent(typeof(AudioSource))).PlayOneShot(clip);
        }

        internal override Component CloneFor(GameObject owner)
        {
            AudioSource clone = (AudioSource)base.CloneFor(owner);
            clone.played = new List<AudioClip>();
            return clone;
        }
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    /// <summary>
    /// A box of the given size around its transform's position.
    /// </summary>
    public class Collider : Component
    {
        public bool isTrigger;
        public Vector3 size = new Vector3(1, 1, 1);

        public Bounds bounds { get { return new Bounds(transform.position, size); } }
    }

    public class Collision
    {
        internal Collision(Collider other)
        {
            collider = other;
        }

        public Collider collider { get; private set; }
        public GameObject gameObject { get { return collider.gameObject; } }
    }

    /// <summary>
    /// Moved by its velocity in each physics step; there is no gravity and no push-back.
    /// </summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1;

        public void AddForce(Vector3 force)
        {
            velocity = velocity + force / mass * Time.fixedDeltaTime;
        }
    }

    /// <summary>
    /// Stands on the ground plane y = 0 and does not go below it.
    /// </summary>
    public class CharacterController : Collider
    {
        public bool isGrounded { get { return transform.position.y <= 0; } }

        public void Move(Vector3 motion)
        {
            Vector3 position = transform.position + motion;
            if (position.y < 0)
                position.y = 0;
            transform.position = position;
        }
    }
}

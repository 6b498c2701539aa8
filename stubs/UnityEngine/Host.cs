// Stand-in for part of UnityEngine (not the real engine): time, input, levels, preferences, the
// immediate-mode GUI, and PlayerLoop, the one call a frame through which the host (the example or
// a test) runs the scene. The host sets input and reads what the scripts did; nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal const float fixedDeltaTime = 0.02f;

        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    /// <summary>
    /// Held keys and buttons are set by the host; a press (Down) or release (Up) lasts one frame.
    /// </summary>
    public static class Input
    {
        private static HashSet<string> keys = new HashSet<string>();
        private static HashSet<string> keysUp = new HashSet<string>();
        private static HashSet<string> buttons = new HashSet<string>();
        private static bool[] mouse = new bool[3];
        private static bool[] mouseDown = new bool[3];
        private static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 acceleration { get; set; }

        public static bool GetKey(string name) { return keys.Contains(name); }
        public static bool GetKeyUp(string name) { return keysUp.Contains(name); }
        public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }
        public static bool GetMouseButton(int button) { return mouse[button]; }
        public static bool GetMouseButtonDown(int button) { return mouseDown[button]; }

        public static float GetAxis(string axisName)
        {
            float value;
            axes.TryGetValue(axisName, out value);
            return value;
        }

        public static void SetKey(string name, bool held)
        {
            if (held)
                keys.Add(name);
            else if (keys.Remove(name))
                keysUp.Add(name);
        }

        public static void SetButton(string buttonName, bool held)
        {
            if (held)
                buttons.Add(buttonName);
            else
                buttons.Remove(buttonName);
        }

        public static void SetMouseButton(int button, bool held)
        {
            if (held && !mouse[button])
                mouseDown[button] = true;
            mouse[button] = held;
        }

        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        internal static void EndFrame()
        {
            keysUp.Clear();
            mouseDown = new bool[3];
        }

        internal static void Reset()
        {
            EndFrame();
            keys.Clear();
            buttons.Clear();
            mouse = new bool[3];
            axes.Clear();
            acceleration = Vector3.zero;
        }
    }

    /// <summary>
    /// Scenes are not written: loading one records its index and unloads the scene's objects at
    /// the end of the frame.
    /// </summary>
    public static class Application
    {
        internal static bool loading;

        public static int loadedLevel { get; internal set; }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            loading = true;
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 640;
        public static int height { get; set; } = 640;
        public static bool showCursor { get; set; } = true;
    }

    /// <summary>
    /// Kept in memory for the run.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> strings = new Dictionary<string, string>();

        public static string GetString(string key)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            strings[key] = value;
        }

        public static void DeleteAll()
        {
            strings.Clear();
        }
    }

    public static class GUI
    {
        /// <summary>
        /// What the last OnGUI pass drew: button captions (a texture's name) and text field texts.
        /// </summary>
        public static List<string> drawn = new List<string>();

        /// <summary>
        /// What the host typed; the next text field drawn takes it.
        /// </summary>
        public static string typed = "";

        public static bool Button(Rect position, string text)
        {
            drawn.Add(text);
            return false;
        }

        public static bool Button(Rect position, Texture image)
        {
            return Button(position, image ? image.name : "");
        }
    }

    public static class GUILayout
    {
        public static void BeginArea(Rect screenRect)
        {
        }

        public static string TextField(string text)
        {
            text = (text ?? "") + GUI.typed;
            GUI.typed = "";
            GUI.drawn.Add(text);
            return text;
        }

        public static void EndArea()
        {
        }
    }

    public static class PlayerLoop
    {
        internal static List<Object> removals = new List<Object>();
        private static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        /// <summary>
        /// Runs one frame of the given seconds: Awake, Main and Start for new components, the due
        /// invoked methods, Update, the physics step, LateUpdate, OnGUI, then the removals and the
        /// unloaded scene.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            List<Component> fresh = Components().Where(c => !c.started).ToList();
            fresh.ForEach(c => c.started = true);
            Send(fresh, "Awake");
            Send(fresh, "Main");
            Send(fresh, "Start");
            foreach (MonoBehaviour behaviour in Running().OfType<MonoBehaviour>())
                foreach (MonoBehaviour.Repeat repeat in behaviour.repeats.ToArray())
                    if (Time.time >= repeat.next)
                    {
                        repeat.next += repeat.rate;
                        behaviour.Message(repeat.methodName, null);
                    }
            Send(Running(), "Update");
            if (Time.deltaTime > 0)
                Physics();
            Send(Running(), "LateUpdate");
            GUI.drawn.Clear();
            Send(Running(), "OnGUI");
            foreach (Object removed in removals)
            {
                if (removed is GameObject)
                    Unload((GameObject)removed);
                else if (removed is Component)
                {
                    removed.destroyed = true;
                    ((Component)removed).gameObject.components.Remove((Component)removed);
                }
            }
            removals.Clear();
            if (Application.loading)
                UnloadScene();
            Input.EndFrame();
        }

        /// <summary>
        /// Empties the scene and sets time, input, levels, preferences and the GUI back, for a new
        /// run in the same process.
        /// </summary>
        public static void Reset()
        {
            UnloadScene();
            removals.Clear();
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.Reset();
            Application.loadedLevel = 0;
            PlayerPrefs.DeleteAll();
            GUI.drawn.Clear();
            GUI.typed = "";
        }

        private static void UnloadScene()
        {
            GameObject.scene.ToList().ForEach(Unload);
            touching.Clear();
            Application.loading = false;
        }

        private static void Unload(GameObject gameObject)
        {
            gameObject.destroyed = true;
            gameObject.components.ForEach(c => c.destroyed = true);
            GameObject.scene.Remove(gameObject);
        }

        private static IEnumerable<Component> Components()
        {
            return GameObject.scene.ToList().SelectMany(go => go.components.ToList());
        }

        private static List<Component> Running()
        {
            return Components().Where(c => c.started && (!(c is Behaviour) || ((Behaviour)c).enabled)).ToList();
        }

        private static void Send(List<Component> components, string methodName)
        {
            foreach (Component component in components)
                component.Message(methodName, null);
        }

        /// <summary>
        /// Moves each Rigidbody by its velocity, then sends the contact messages for the boxes that
        /// began to overlap where one side has a Rigidbody: OnTriggerEnter where either is a
        /// trigger, else OnCollisionEnter.
        /// </summary>
        private static void Physics()
        {
            List<Component> components = Components().ToList();
            foreach (Rigidbody body in components.OfType<Rigidbody>())
                body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
            touching.RemoveWhere(pair => !pair.Item1 || !pair.Item2);
            List<Collider> colliders = components.OfType<Collider>().ToList();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i];
                    Collider b = colliders[j];
                    if (a.gameObject == b.gameObject || (!a.rigidbody && !b.rigidbody))
                        continue;
                    if (!Overlap(a.bounds, b.bounds))
                    {
                        touching.Remove((a, b));
                        continue;
                    }
                    if (!touching.Add((a, b)))
                        continue;
                    if (a.isTrigger || b.isTrigger)
                    {
                        a.gameObject.SendMessage("OnTriggerEnter", b);
                        b.gameObject.SendMessage("OnTriggerEnter", a);
                    }
                    else
                    {
                        a.gameObject.SendMessage("OnCollisionEnter", new Collision(b));
                        b.gameObject.SendMessage("OnCollisionEnter", new Collision(a));
                    }
                }
        }

        private static bool Overlap(Bounds a, Bounds b)
        {
            Vector3 gap = a.center - b.center;
            Vector3 reach = a.extents + b.extents;
            return System.Math.Abs(gap.x) < reach.x && System.Math.Abs(gap.y) < reach.y && System.Math.Abs(gap.z) < reach.z;
        }
    }
}

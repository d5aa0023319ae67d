// Stand-in for the Unity player loop: the host side that Unity itself would be. It holds the scene's objects,
// runs one frame at a time (Start, Update, due invokes, OnGUI, destroys, a pending level load), loads the
// scenes that the host registers in build order, and delivers key presses and triggers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Each frame advances the clock by this fixed 0.02 seconds times Time.timeScale, whatever
        /// real time passes, unlike Unity, where deltaTime is the measured length of the last
        /// frame, scaled.
        /// </summary>
        private const float FrameTime = 0.02f;
        private const double Early = 1e-6;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<(MonoBehaviour target, string method, double due, float rate)> invokes =
            new List<(MonoBehaviour, string, double, float)>();
        private static readonly Dictionary<GameObject, double> doomed = new Dictionary<GameObject, double>();
        private static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        private static double time;
        internal static int loaded;
        internal static int? pending;

        public static bool quit { get; internal set; }

        public static void Reset()
        {
            Clear();
            scenes.Clear();
            PlayerPrefs.ints.Clear();
            Time.timeScale = 1;
            AudioListener.pause = false;
            quit = false;
            time = 0;
        }

        public static void AddScene(string name, Action build) => scenes.Add((name, build));

        internal static int SceneIndex(string name) => scenes.FindIndex(s => s.name == name);

        public static void Load(string name) => Load(SceneIndex(name));

        private static void Load(int index)
        {
            Clear();
            pending = null;
            loaded = index;
            scenes[index].build();
        }

        private static void Clear()
        {
            objects.ForEach(Gone);
            objects.Clear();
            invokes.Clear();
            doomed.Clear();
        }

        // One frame; what the player does in it (a shot, a touch, a button) happens before the Updates.
        public static void Frame(Action events = null)
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            time += Time.deltaTime;
            Each("Start", true);
            events?.Invoke();
            Each("Update", false);
            foreach (var i in invokes.Where(i => i.due <= time + Early).ToList())
            {
                invokes.Remove(i);
                if (i.rate >= 0)
                    invokes.Add((i.target, i.method, i.due + i.rate, i.rate));
                Send(i.target, i.method);
            }
            Each("OnGUI", false);
            foreach (GameObject o in doomed.Where(d => d.Value <= time + Early).Select(d => d.Key).ToList())
            {
                doomed.Remove(o);
                objects.Remove(o);
                Gone(o);
            }
            invokes.RemoveAll(i => i.target.destroyed);
            if (pending != null)
                Load(pending.Value);
        }

        public static void Press(KeyCode key)
        {
            Input.down = key;
            Frame();
            Input.down = null;
            Input.up = key;
            Frame();
            Input.up = null;
        }

        /// <summary>
        /// Trigger events come only from this call, with no collider overlap or Rigidbody needed,
        /// unlike Unity, where the physics step raises OnTriggerEnter; every MonoBehaviour on each
        /// object gets the other's Collider.
        /// </summary>
        public static void Meet(GameObject a, GameObject b)
        {
            foreach ((GameObject one, GameObject other) in new[] { (a, b), (b, a) })
                foreach (MonoBehaviour m in one.components.OfType<MonoBehaviour>().ToList())
                    Send(m, "OnTriggerEnter", other.GetComponent<Collider>());
        }

        internal static void Awake(Component c)
        {
            if (c is MonoBehaviour b && !b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
        }

        internal static void Destroy(GameObject o, float t)
        {
            double due = time + t;
            doomed[o] = doomed.TryGetValue(o, out double earlier) ? Math.Min(earlier, due) : due;
        }

        internal static void Invoke(MonoBehaviour target, string method, float t, float rate) =>
            invokes.Add((target, method, time + t, rate));

        internal static void CancelInvoke(MonoBehaviour target, string method) =>
            invokes.RemoveAll(i => i.target == target && i.method == method);

        internal static bool IsInvoking(MonoBehaviour target, string method) =>
            invokes.Any(i => i.target == target && i.method == method);

        internal static bool Send(MonoBehaviour target, string message, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(message,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(target, method.GetParameters().Length == 0 ? null : args);
            return method != null;
        }

        private static void Each(string message, bool starting)
        {
            foreach (GameObject o in objects.ToList())
                foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToList())
                    if (o && o.active && b.enabled && b.started != starting)
                    {
                        b.started = true;
                        Send(b, message);
                    }
        }

        private static void Gone(GameObject o)
        {
            o.destroyed = true;
            o.components.ForEach(c => c.destroyed = true);
        }
    }
}

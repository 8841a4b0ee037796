// Stand-in for the Unity engine (not Unity itself): its player loop, Time, Input and scene loading.
// Host is the stand-in's own: the calls that a program makes in the engine's place (scenes, frames,
// a tap, a GUI button press).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>The fixed frame step, in seconds of game time.</summary>
        public static float step = 1f / 60f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyLater = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static bool building;
        internal static string sceneToLoad, pressedButton;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static long frames;

        /// <summary>Registers a scene, as a build's scene list does; build makes its objects.</summary>
        public static void AddScene(string name, Action build) { scenes[name] = build; }

        /// <summary>A press of the primary button at a screen point, seen in the next frame.</summary>
        public static void Tap(Vector3 position)
        {
            Input.mousePosition = position;
            Input.pressed = true;
        }

        /// <summary>A press of the GUI.Button with this label, seen in the next frame.</summary>
        public static void PressButton(string label) { pressedButton = label; }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / step); i > 0; i--) Frame();
        }

        public static void Frame()
        {
            frames++;
            // Each frame advances game time by the same fixed step, unlike Unity, where deltaTime
            // is the real time the previous frame took; at the default step, one second of game
            // time is 60 frames.
            Time.deltaTime = step;
            Time.time = frames * step;
            foreach (MonoBehaviour b in Running()) if (!b.started && IsRunning(b)) { b.started = true; Send(b, "Start"); }
            foreach (MonoBehaviour b in Running()) if (b.started && IsRunning(b)) Send(b, "Update");
            foreach (Coroutine c in coroutines.ToList())
                if (Time.time >= c.resumeAt && coroutines.Remove(c)) Resume(c);
            // Overlaps are checked after Update and the coroutines, unlike Unity, where the
            // physics step and its trigger messages come before Update in a frame.
            Triggers();
            foreach (MonoBehaviour b in Running()) if (IsRunning(b)) Send(b, "OnGUI");
            Input.pressed = false;
            pressedButton = null;
            foreach (Object obj in destroyLater.ToList()) DestroyNow(obj);
            destroyLater.Clear();
            if (sceneToLoad != null) Load();
        }

        /// <summary>A fresh start on a clean device: no objects, scenes, saved settings or ads.</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects.Where(g => g.transform.parent == null).ToList()) DestroyNow(g);
            destroyLater.Clear();
            coroutines.Clear();
            scenes.Clear();
            touching.Clear();
            sceneToLoad = pressedButton = null;
            Input.pressed = false;
            frames = 0;
            Time.time = Time.levelLoadTime = 0;
            PlayerPrefs.DeleteAll();
            GoogleMobileAds.Api.MobileAds.Reset();
            ChartboostSDK.Chartboost.Reset();
            AdColony.Ads.Reset();
            Advertisements.Advertisement.Reset();
        }

        static void Load()
        {
            string name = sceneToLoad;
            sceneToLoad = null;
            Action build;
            if (!scenes.TryGetValue(name, out build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in the build's scene list.");
                return;
            }
            foreach (GameObject g in objects.Where(g => g.transform.parent == null && !g.kept).ToList()) DestroyNow(g);
            Time.levelLoadTime = Time.time;
            int first = objects.Count;
            building = true;
            try { build(); }
            finally { building = false; }
            foreach (GameObject g in objects.Skip(first).ToList())
                if (g.activeInHierarchy) foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Wake(b);
            Console.WriteLine("scene: " + name);
        }

        static List<MonoBehaviour> Running()
        {
            return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
        }

        static bool IsRunning(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        internal static void Wake(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            if (IsRunning(b) && !b.onEnabled)
            {
                b.onEnabled = true;
                Send(b, "OnEnable");
            }
        }

        static void Disable(MonoBehaviour b)
        {
            if (!b.onEnabled) return;
            b.onEnabled = false;
            Send(b, "OnDisable");
        }

        /// <summary>Sends OnEnable or OnDisable where an object's or a behaviour's state changed.</summary>
        internal static void Refresh(GameObject g)
        {
            if (building || g.destroyed) return;
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
            {
                if (g.activeInHierarchy) Wake(b);
                if (!IsRunning(b)) Disable(b);
            }
            for (int i = 0; i < g.transform.childCount; i++) Refresh(g.transform.GetChild(i).gameObject);
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject g)
            {
                for (int i = g.transform.childCount - 1; i >= 0; i--) DestroyNow(g.transform.GetChild(i).gameObject);
                foreach (Component c in g.components.ToList()) DestroyNow(c);
                g.destroyed = true;
                g.transform.parent?.Detach(g.transform);
                objects.Remove(g);
                return;
            }
            if (obj is MonoBehaviour b)
            {
                Disable(b);
                if (b.awoken) Send(b, "OnDestroy");
            }
            obj.destroyed = true;
        }

        internal static void Resume(Coroutine c)
        {
            // A coroutine or an Invoke stops with its object.
            if (!c.owner || !c.owner.gameObject.activeInHierarchy) return;
            if (c.invoke != null)
            {
                Send(c.owner, c.invoke);
                return;
            }
            try
            {
                if (!c.routine.MoveNext()) return;
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                return;
            }
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.resumeAt = Time.time + (wait != null ? wait.seconds : step / 2);
            coroutines.Add(c);
        }

        /// <summary>Sends OnTriggerEnter2D to both objects when two active colliders begin to overlap.</summary>
        static void Triggers()
        {
            List<Collider2D> colliders = Object.FindObjectsOfType<Collider2D>().Where(c => c.enabled).ToList();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    // Any two enabled colliders whose boxes overlap get OnTriggerEnter2D, unlike
                    // Unity, which also needs one of them to be a trigger and a Rigidbody2D on at
                    // least one of the two.
                    if (!a.bounds.Intersects(b.bounds)) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Send(m, "OnTriggerEnter2D", b);
                    foreach (MonoBehaviour m in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Send(m, "OnTriggerEnter2D", a);
                }
            touching = now;
        }

        /// <summary>Calls a message by name, private ones too; false where the behaviour has none.</summary>
        internal static bool Send(MonoBehaviour b, string message, params object[] args)
        {
            MethodInfo method;
            (Type, string, int) key = (b.GetType(), message, args.Length);
            if (!methods.TryGetValue(key, out method))
            {
                for (Type t = b.GetType(); t != null && method == null; t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                methods[key] = method;
            }
            if (method == null) return false;
            try
            {
                method.Invoke(b, args);
            }
            catch (Exception e)
            {
                // As in Unity, a script's exception is logged and the frame goes on.
                Debug.LogError((e is TargetInvocationException ? e.InnerException : e).ToString());
            }
            return true;
        }
    }

    public static class Time
    {
        internal static float levelLoadTime;
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeSinceLevelLoad { get { return time - levelLoadTime; } }
    }

    public static class Input
    {
        internal static bool pressed;
        public static Vector3 mousePosition { get; internal set; }
        /// <summary>
        /// Only the primary button ever reads as pressed, unlike Unity, where buttons 1 and 2
        /// report their own presses.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && pressed; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads at the end of the frame: every object not kept goes, then the scene is built.</summary>
        public static void LoadScene(string sceneName) { Host.sceneToLoad = sceneName; }
    }
}

// Stand-in for the Unity engine's player loop: frames, script messages, Invoke, coroutines,
// deferred Destroy and scene loads. The public members are the host's (the example and the tests).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<(double due, GameObject target)> destroys = new List<(double, GameObject)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static double clock;
        internal static int? pendingLoad;

        // Host: fills each scene that is loaded, given its build index.
        public static Action<int> SceneBuilder;
        // Host: where the engine's console goes (print, errors, device and plug-in logs).
        public static TextWriter Log = Console.Error;
        // Host: exceptions thrown by script callbacks, caught and logged.
        public static int Exceptions;
        // Host: set by Application.Quit.
        public static bool QuitRequested;

        public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed);
        public static IEnumerable<MonoBehaviour> Behaviours => behaviours.Where(b => !b.destroyed);
        internal static IEnumerable<GameObject> Live() => Objects.Where(o => o.activeInHierarchy);

        public static void Frame()
        {
            if (pendingLoad != null) Load();
            clock += Time.deltaTime;
            var list = behaviours.ToList();
            foreach (var b in list)
                if (!b.started && Runs(b)) { b.started = true; Send(b, "Start"); }
            if (Time.timeScale > 0)
            {
                // FixedUpdate is sent once each frame whenever timeScale is above zero, unlike
                // Unity, which sends it as often as scaled time fills fixedDeltaTime.
                foreach (var b in list) if (b.started && Runs(b)) Send(b, "FixedUpdate");
                // Bodies move only by their velocity: gravity and collisions never change it here,
                // whatever useGravity holds, unlike Unity.
                foreach (var body in Live().SelectMany(o => o.components.OfType<Rigidbody>()).ToList())
                    if (body.constraints != RigidbodyConstraints.FreezeAll) body.position += body.velocity * Time.deltaTime;
            }
            foreach (var b in list) if (b.started && Runs(b)) Send(b, "Update");
            foreach (var b in list)
            {
                var due = b.invokes.Where(i => i.due <= clock).OrderBy(i => i.due).ToList();
                foreach (var i in due) { b.invokes.Remove(i); if (!b.destroyed) Send(b, i.method); }
                foreach (var c in b.coroutines.Where(c => c.due <= clock).ToList())
                {
                    b.coroutines.Remove(c);
                    if (!b.destroyed) Step(b, c.routine);
                }
            }
            GUI.labels.Clear();
            foreach (var b in list) if (b.started && Runs(b)) Send(b, "OnGUI");
            foreach (var d in destroys.Where(d => d.due <= clock).ToList())
            {
                destroys.Remove(d);
                Remove(d.target);
            }
            Input.keys.Clear();
            Input.buttons.Clear();
            if (pendingLoad != null) Load();
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameTime); i++) Frame();
        }

        public static void PressKey(KeyCode key) => Input.keys.Add(key);
        public static void HoldButton(string name) => Input.buttons.Add(name);

        // Host: the two objects collide (there is no physics solver to find it).
        public static void Collide(GameObject a, GameObject b)
        {
            foreach (var s in a.components.OfType<MonoBehaviour>().ToList()) Send(s, "OnCollisionEnter", new Collision(b));
            foreach (var s in b.components.OfType<MonoBehaviour>().ToList()) Send(s, "OnCollisionEnter", new Collision(a));
        }

        public static void Reset()
        {
            ClearScene();
            clock = 0;
            pendingLoad = null;
            Application.loadedLevel = 0;
            Time.timeScale = 1;
            Time.fixedDeltaTime = FrameTime;
            AudioListener.volume = 1;
            PlayerPrefs.values.Clear();
            Input.keys.Clear();
            Input.buttons.Clear();
            GUI.labels.Clear();
            Exceptions = 0;
            QuitRequested = false;
        }

        // Calls a script method as the engine does: an exception is logged and counted, and play goes on.
        public static object Call(MonoBehaviour b, MethodInfo m, params object[] args)
        {
            try { return m.Invoke(b, args); }
            catch (TargetInvocationException e)
            {
                Exceptions++;
                Log.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + b.GetType().Name + "." + m.Name + ")");
                return null;
            }
        }

        internal static void Send(MonoBehaviour b, string name, params object[] args)
        {
            var m = Method(b.GetType(), name);
            if (m != null) Call(b, m, args);
        }

        internal static MethodInfo Method(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out var m))
                methods[(type, name)] = m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return m;
        }

        internal static void Step(MonoBehaviour b, IEnumerator routine)
        {
            try
            {
                // Only WaitForSeconds delays the next step; any other value is due at once, so a
                // coroutine started in Start or Update resumes later that same frame, where Unity
                // waits a frame, and a yielded IEnumerator is not run.
                if (routine.MoveNext())
                    b.coroutines.Add((clock + ((routine.Current as WaitForSeconds)?.seconds ?? 0f), routine));
            }
            catch (Exception e)
            {
                Exceptions++;
                Log.WriteLine(e.GetType().Name + ": " + e.Message + " (" + b.GetType().Name + " coroutine)");
            }
        }

        /// <summary>
        /// Only Awake is sent; OnEnable, which Unity sends after Awake, never is.
        /// </summary>
        internal static void Awaken(GameObject go)
        {
            foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
                if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
            foreach (var child in go.transform.children.ToList())
                if (child.gameObject.activeInHierarchy) Awaken(child.gameObject);
        }

        internal static void Destroy(GameObject go, float t)
        {
            if (go != null) destroys.Add((clock + t, go));
        }

        static bool Runs(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        static void Remove(GameObject go)
        {
            if (go.destroyed) return;
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            objects.Remove(go);
            behaviours.RemoveAll(b => b.destroyed);
            foreach (var child in go.transform.children.ToList()) Remove(child.gameObject);
            go.transform.parent = null;
        }

        // Every object goes, with its pending Invokes, coroutines and delayed Destroys.
        static void ClearScene()
        {
            foreach (var o in objects.ToList()) Remove(o);
            destroys.Clear();
        }

        static void Load()
        {
            int level = pendingLoad.Value;
            pendingLoad = null;
            ClearScene();
            Application.loadedLevel = level;
            SceneBuilder?.Invoke(level);
        }
    }
}

/*
 * Stand-in for the Unity engine's player loop and scene loading (not the engine). It keeps every
 * live GameObject; fills a scene script's empty inspector fields with blank objects named after
 * the fields; calls Awake, OnEnable, OnDisable, Start, Update and OnApplicationPause/Focus by
 * method name, as the engine does; runs coroutines and Invoke calls on game time; and collects the
 * stand-ins' own lines (URL opened, purchase refused, ad shown) for the start to print. An
 * exception in a script's message is written to standard error and the loop goes on, as in the
 * engine. The start (play/) and the tests drive it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameSeconds = 1f / 30f;
        public const int SceneArrayLength = 64;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> loaded = new List<MonoBehaviour>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static bool paused;

        /// <summary>True while the scene is being set up: added scripts wait for EndLoading to wake.</summary>
        public static bool Loading { get; set; }

        public static float GameTime { get; private set; }

        /// <summary>The stand-ins' own lines since the start last took them.</summary>
        public static readonly List<string> Said = new List<string>();

        public static IReadOnlyList<GameObject> Objects => objects.ToArray();

        /// <summary>A new, empty scene at game time 0; PlayerPrefs stay as they are.</summary>
        public static void Reset()
        {
            objects.Clear();
            scripts.Clear();
            routines.Clear();
            timers.Clear();
            loaded.Clear();
            Said.Clear();
            GameTime = 0;
            Loading = false;
            paused = false;
            Input.EndFrame();
            Input.pointerOver = null;
            Application.quitRequested = false;
        }

        internal static void Say(string line)
        {
            Said.Add(line);
        }

        /// <summary>Adds a script as the scene holds it: it wakes when the scene has loaded.</summary>
        public static T AddToScene<T>(GameObject gameObject) where T : MonoBehaviour
        {
            return (T)AddToScene(gameObject, typeof(T));
        }

        public static MonoBehaviour AddToScene(GameObject gameObject, Type type)
        {
            bool was = Loading;
            Loading = true;
            var script = (MonoBehaviour)gameObject.AddComponent(type);
            Loading = was;
            return script;
        }

        /// <summary>
        /// Gives each empty public field of a scene script what the scene would: a blank object named
        /// after the field (the owner's class before it, unless the owner is GameManager). One made for
        /// a GameObject field starts hidden; one made for a component field starts shown, and a script
        /// made so is filled in turn. An array gets 64 elements; an array that the scene set-up gave
        /// has its empty elements filled.
        /// </summary>
        public static void Fill(Component owner)
        {
            string prefix = owner is GameManager ? "" : owner.GetType().Name + ".";
            foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = field.FieldType;
                if (type.IsArray)
                {
                    var array = (Array)field.GetValue(owner) ?? Array.CreateInstance(type.GetElementType(), SceneArrayLength);
                    for (int i = 0; i < array.Length && !type.GetElementType().IsValueType; i++)
                        if (array.GetValue(i) == null)
                            array.SetValue(Blank(type.GetElementType(), prefix + field.Name + "[" + i + "]"), i);
                    field.SetValue(owner, array);
                }
                else if (field.GetValue(owner) == null)
                {
                    field.SetValue(owner, Blank(type, prefix + field.Name));
                }
            }
        }

        static object Blank(Type type, string name)
        {
            if (type == typeof(GameObject))
                return new GameObject(name) { active = false };
            if (!typeof(Component).IsAssignableFrom(type))
                return null;
            Component c;
            if (typeof(MonoBehaviour).IsAssignableFrom(type))
                c = AddToScene(new GameObject(name), type);
            else
                c = new GameObject(name).AddComponent(type);
            if (c is MonoBehaviour) Fill(c);
            return c;
        }

        /// <summary>The scene has loaded: each script added meanwhile wakes, in the order it came.</summary>
        public static void EndLoading()
        {
            Loading = false;
            foreach (MonoBehaviour b in loaded.ToArray())
                if (b.gameObject.activeInHierarchy) Wake(b);
            loaded.Clear();
        }

        internal static void Added(MonoBehaviour b)
        {
            scripts.Add(b);
            if (Loading) loaded.Add(b);
            else if (b.gameObject.activeInHierarchy) Wake(b);
        }

        static void Wake(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.enabled && b.gameObject.activeInHierarchy) Call(b, "OnEnable");
        }

        internal static void Activated(GameObject go, bool on)
        {
            foreach (GameObject o in Tree(go))
                foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (Loading && !b.awoken) continue;
                    if (on) Wake(b);
                    else
                    {
                        if (b.enabled && b.awoken) Call(b, "OnDisable");
                        StopRoutines(b, null);
                    }
                }
        }

        /// <summary>The object and those of its children that are themselves active.</summary>
        static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.active)
                    foreach (GameObject o in Tree(child.gameObject)) yield return o;
        }

        internal static GameObject Clone(GameObject source, Transform parent)
        {
            var copy = new GameObject(source.name + "(Clone)") { active = source.active };
            copy.transform.parent = parent;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localEulerAngles = source.transform.localEulerAngles;
            foreach (Component c in source.components.Skip(1))
            {
                var twin = (Component)c.Copy();
                copy.Attach(twin);
                if (twin is MonoBehaviour b)
                {
                    b.awoken = b.started = false;
                    scripts.Add(b);
                }
            }
            foreach (Transform child in source.transform.children.ToArray())
                Clone(child.gameObject, copy.transform);
            return copy;
        }

        internal static void Destroy(Object obj)
        {
            if (obj == null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy) Activated(go, false);
                go.destroyed = true;
                foreach (Transform child in go.transform.children.ToArray())
                    Destroy(child.gameObject);
                go.transform.parent = null;
                objects.Remove(go);
                foreach (Component c in go.components) Forget(c);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour b && b.enabled && b.awoken && c.gameObject.activeInHierarchy) Call(b, "OnDisable");
                c.gameObject.components.Remove(c);
                Forget(c);
            }
        }

        static void Forget(Component c)
        {
            c.destroyed = true;
            scripts.Remove(c as MonoBehaviour);
            routines.RemoveAll(r => r.owner == c);
            timers.RemoveAll(t => t.owner == c);
        }

        /// <summary>Calls a script's method by name, as the engine sends its messages; null where it has none.</summary>
        public static object Call(MonoBehaviour b, string method, params object[] args)
        {
            MethodInfo m = Find(b, method, args.Length);
            if (m == null) return null;
            try
            {
                return m.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return null;
            }
        }

        static MethodInfo Find(MonoBehaviour b, string method, int count)
        {
            var key = (b.GetType(), method, count);
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                for (Type t = b.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == count);
                methods[key] = m;
            }
            return m;
        }

        /// <summary>Sends a message to every awake script on a shown object.</summary>
        public static void Broadcast(string method, params object[] args)
        {
            foreach (MonoBehaviour b in Live()) Call(b, method, args);
        }

        /// <summary>The app goes to the background (true) or comes back; PlayerPrefs are written on the way out.</summary>
        public static void Pause(bool paused)
        {
            Engine.paused = paused;
            if (paused) Broadcast("OnApplicationFocus", false);
            Broadcast("OnApplicationPause", paused);
            if (!paused) Broadcast("OnApplicationFocus", true);
            if (paused) PlayerPrefs.Save();
        }

        /// <summary>The game ends: the app goes to the background first, then PlayerPrefs are written.</summary>
        public static void Quit()
        {
            if (!paused) Pause(true);
            Broadcast("OnApplicationQuit");
            PlayerPrefs.Save();
        }

        static MonoBehaviour[] Live()
        {
            return scripts.Where(b => b.awoken && b.gameObject.activeInHierarchy).ToArray();
        }

        /// <summary>One frame: Start for new scripts, Update for all, then due Invoke calls and coroutines.</summary>
        public static void Frame()
        {
            GameTime += FrameSeconds;
            MonoBehaviour[] live = Live().Where(b => b.enabled && (Find(b, "Start", 0) ?? Find(b, "Update", 0)) != null).ToArray();
            foreach (MonoBehaviour b in live)
                if (!b.started && !b.destroyed)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (MonoBehaviour b in live)
                if (b.started && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy) Call(b, "Update");
            foreach (Timer t in timers.ToArray())
                while (timers.Contains(t) && t.at <= GameTime + 1e-4f)
                {
                    if (t.repeat > 0) t.at += t.repeat;
                    else timers.Remove(t);
                    Call(t.owner, t.method);
                }
            foreach (Coroutine r in routines.ToArray())
                if (!r.done && (r.waitFor != null ? r.waitFor.done : r.wakeAt <= GameTime + 1e-4f)) Step(r);
            Input.EndFrame();
        }

        /// <summary>Runs frames for the given seconds of game time.</summary>
        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / FrameSeconds); i > 0; i--) Frame();
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator steps, string methodName)
        {
            var r = new Coroutine { owner = owner, steps = steps, methodName = methodName, done = steps == null };
            if (steps == null) return r;
            routines.Add(r);
            Step(r);
            return r;
        }

        static void Step(Coroutine r)
        {
            r.waitFor = null;
            bool more;
            try
            {
                more = r.steps.MoveNext();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                more = false;
            }
            if (!more)
            {
                r.done = true;
                routines.Remove(r);
                return;
            }
            object current = r.steps.Current;
            if (current is WaitForSeconds w) r.wakeAt = GameTime + w.seconds;
            else if (current is Coroutine c) r.waitFor = c;
            else if (current is IEnumerator e) r.waitFor = StartRoutine(r.owner, e, null);
            else r.wakeAt = GameTime + FrameSeconds / 2;
        }

        internal static void StopRoutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine r in routines.ToArray())
                if (r.owner == owner && (methodName == null || r.methodName == methodName))
                {
                    r.done = true;
                    routines.Remove(r);
                }
        }

        sealed class Timer
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float at, repeat;
        }

        internal static void AddTimer(MonoBehaviour owner, string method, float time, float repeat)
        {
            timers.Add(new Timer { owner = owner, method = method, at = GameTime + time, repeat = repeat });
        }

        internal static void CancelTimers(MonoBehaviour owner, string method)
        {
            timers.RemoveAll(t => t.owner == owner && t.method == method);
        }

        internal static bool HasTimer(MonoBehaviour owner, string method)
        {
            return timers.Exists(t => t.owner == owner && t.method == method);
        }
    }
}

// Stand-in for the Unity player loop: the host (example or test) drives frames with Engine.Step /
// RunUntil. Each frame advances the clock by a fixed 1/30 s, runs queued main-thread work and
// scene loads, Start, FixedUpdate, Update, coroutines, LateUpdate, rendering (cameras send
// OnWillRenderObject), end-of-frame coroutines and then the destroys that fell due. Messages are
// found by name, private ones too. The host also tells the scripts of app focus, pause and quit.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 30f;

        internal static readonly List<Transform> Roots = new List<Transform>();
        static readonly List<Component> s_Components = new List<Component>();
        static readonly List<KeyValuePair<Object, float>> s_DestroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Queue<Action> s_MainThread = new Queue<Action>();
        static readonly object s_Lock = new object();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();

        public static int frameCount { get; private set; }

        /// <summary>Stand-ins that run with the frame loop (tweens, players, transfers) hook in
        /// here: Physics runs each frame after FixedUpdate; Ticked after Update, before coroutines
        /// and LateUpdate; Render after LateUpdate, before end-of-frame coroutines; Resetting runs in
        /// Reset.</summary>
        internal static event Action Ticked;
        internal static event Action Physics;
        internal static event Action Render;
        internal static event Action Resetting;

        /// <summary>Runs n frames.</summary>
        public static void Step(int n = 1)
        {
            for (int i = 0; i < n; i++) Frame();
        }

        /// <summary>Runs frames until the condition holds (checked before each frame); false if it
        /// did not hold within maxFrames.</summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames = 3000)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                Frame();
            }
            return condition();
        }

        /// <summary>Queues work for the main thread; it runs at the start of the next frame.</summary>
        public static void RunOnMainThread(Action action)
        {
            lock (s_Lock) s_MainThread.Enqueue(action);
        }

        /// <summary>Quits the player: OnApplicationQuit reaches every script, PlayerPrefs are
        /// saved.</summary>
        public static void Quit()
        {
            foreach (Component c in s_Components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) Message(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
        }

        /// <summary>The app loses or gains focus: OnApplicationFocus reaches every script.</summary>
        public static void Focus(bool hasFocus)
        {
            foreach (Component c in s_Components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) Message(mb, "OnApplicationFocus", hasFocus, true);
        }

        /// <summary>The app is paused or resumed: OnApplicationPause reaches every script.</summary>
        public static void Pause(bool paused)
        {
            foreach (Component c in s_Components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) Message(mb, "OnApplicationPause", paused, true);
        }

        /// <summary>Destroys every object, clears the clock and the queues: a fresh player.</summary>
        public static void Reset()
        {
            foreach (Transform t in Roots.ToArray()) DestroyNow(t.m_GameObject);
            Roots.Clear();
            s_Components.Clear();
            s_DestroyQueue.Clear();
            Coroutines.Clear();
            lock (s_Lock) s_MainThread.Clear();
            frameCount = 0;
            lock (Debug.Messages) Debug.Messages.Clear();
            Random.InitState(12345);
            Time.Reset();
            SceneManagement.SceneManager.Reset();
            Resources.Reset();
            PlayerPrefs.Reload();
            Application.Reset();
            Resetting?.Invoke();
        }

        static void Frame()
        {
            frameCount++;
            Time.Advance(FrameTime);
            List<Action> work;
            lock (s_Lock) { work = new List<Action>(s_MainThread); s_MainThread.Clear(); }
            foreach (Action a in work) Guard(a);
            SceneManagement.SceneManager.RunPending();

            foreach (Behaviour b in Running())
            {
                if (b.m_Started || !Live(b)) continue;
                b.m_Started = true;
                Message(b, "Start");
            }
            foreach (Behaviour b in Running()) if (b.m_Started && Live(b)) Message(b, "FixedUpdate");
            if (Physics != null) Guard(Physics);
            foreach (Behaviour b in Running()) if (b.m_Started && Live(b)) Message(b, "Update");
            if (Ticked != null) Guard(Ticked);
            ResumeCoroutines(false);
            foreach (Behaviour b in Running()) if (b.m_Started && Live(b)) Message(b, "LateUpdate");
            if (Render != null) Guard(Render);
            ResumeCoroutines(true);
            FlushDestroys();
        }

        static bool Live(Behaviour b) { return !b.m_Destroyed && b.m_Enabled && b.m_GameObject.activeInHierarchy; }

        static List<Behaviour> Running()
        {
            List<Behaviour> list = new List<Behaviour>();
            foreach (Component c in s_Components)
                if (c is Behaviour b && Live(b)) list.Add(b);
            return list;
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in Coroutines.ToArray())
                if (!c.Done && c.Ready(endOfFrame)) c.Advance();
            Coroutines.RemoveAll(c => c.Done);
        }

        // ---- registry ----
        internal static void AddRoot(Transform t) { if (!Roots.Contains(t)) Roots.Add(t); }
        internal static void RemoveRoot(Transform t) { Roots.Remove(t); }
        internal static void Register(Component c) { if (!(c is Transform)) s_Components.Add(c); }

        internal static IEnumerable<Transform> SceneTransforms()
        {
            foreach (Transform r in Roots.ToArray())
                foreach (Transform t in r.SelfAndDescendants()) yield return t;
        }

        /// <summary>Live objects of a type in the scene (components on active objects, or active
        /// GameObjects), as FindObjectOfType sees them.</summary>
        internal static IEnumerable<Object> LiveObjects(Type type)
        {
            foreach (Transform t in SceneTransforms())
            {
                GameObject go = t.m_GameObject;
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.m_Components.ToArray())
                    if (GameObject.IsType(c, type)) yield return c;
            }
        }

        // ---- lifecycle ----
        internal static void Wake(Component c)
        {
            if (!(c is Behaviour b)) return;
            if (!b.m_Awoken)
            {
                b.m_Awoken = true;
                Message(b, "Awake");
            }
            if (b.m_Enabled && !b.m_Destroyed && b.m_GameObject.activeInHierarchy) Message(b, "OnEnable");
        }

        internal static void Activation(GameObject go, bool active) { Propagate(go.transform, active, true); }

        static void Propagate(Transform t, bool active, bool top)
        {
            GameObject g = t.m_GameObject;
            if (g.m_Destroyed || !top && !g.m_ActiveSelf) return;
            if (active)
            {
                if (!g.activeInHierarchy) return;
                foreach (Component c in g.m_Components.ToArray()) if (!c.m_Destroyed) Wake(c);
            }
            else
            {
                foreach (Component c in g.m_Components.ToArray())
                {
                    if (!(c is Behaviour b) || !b.m_Awoken || !b.m_Enabled || b.m_Destroyed) continue;
                    Message(b, "OnDisable");
                    if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                }
            }
            foreach (Transform child in t.m_Children.ToArray()) Propagate(child, active, false);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_DestroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void FlushDestroys()
        {
            List<KeyValuePair<Object, float>> due = s_DestroyQueue.FindAll(p => p.Value <= Time.time + 1e-4f);
            s_DestroyQueue.RemoveAll(p => p.Value <= Time.time + 1e-4f);
            foreach (KeyValuePair<Object, float> p in due) if (p.Key) DestroyNow(p.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go)
            {
                bool wasActive = go.activeInHierarchy;
                foreach (Transform child in go.transform.m_Children.ToArray()) DestroyNow(child.m_GameObject);
                foreach (Component c in go.m_Components.ToArray())
                    if (!(c is Transform)) DestroyComponent(c, wasActive);
                Transform t = go.transform;
                if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t); else RemoveRoot(t);
                t.m_Destroyed = true;
                go.m_Destroyed = true;
            }
            else if (obj is Transform) Debug.LogError("Destroying the transform component is not permitted.");
            else if (obj is Component c)
            {
                DestroyComponent(c, c.m_GameObject.activeInHierarchy);
                c.m_GameObject.m_Components.Remove(c);
            }
            else obj.m_Destroyed = true;
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c.m_Destroyed) return;
            if (c is Behaviour b && b.m_Awoken)
            {
                if (active && b.m_Enabled) Message(b, "OnDisable");
                if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                Message(b, "OnDestroy");
            }
            c.m_Destroyed = true;
            s_Components.Remove(c);
        }

        // ---- messages ----
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> s_Methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        internal static MethodInfo FindMessage(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            lock (s_Methods)
            {
                if (s_Methods.TryGetValue(key, out MethodInfo m)) return m;
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                {
                    foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.ContainsGenericParameters) { m = mi; break; }
                    if (m != null) break;
                }
                return s_Methods[key] = m;
            }
        }

        /// <summary>Calls the named message on a component if it has one; an exception is logged
        /// and the frame goes on, as in Unity.</summary>
        internal static bool Message(Component c, string name, object arg = null, bool withArg = false)
        {
            MethodInfo m = FindMessage(c.GetType(), name);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            Guard(() =>
            {
                object r = m.Invoke(c, args);
                if (r is System.Collections.IEnumerator e && c is MonoBehaviour mb && mb.gameObject.activeInHierarchy) mb.StartCoroutine(e);
            });
            return true;
        }

        internal static void Guard(Action a)
        {
            try { a(); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }
}

// Stand-in for UnityEngine.GameObject: components, activation (Awake/OnEnable/OnDisable as Unity
// runs them), Find by name or path, tags and SendMessage.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroy;
        internal bool m_IsAsset;

        /// <summary>
        /// Any string is accepted here. In Unity, tag is a property whose setter throws for a tag
        /// not defined in the project.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asset, Type transformType = null)
        {
            this.name = name;
            m_IsAsset = asset;
            m_Transform = (Transform)Activator.CreateInstance(transformType ?? typeof(Transform), true);
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (!asset) Engine.AddRoot(m_Transform);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_IsAsset || m_Destroyed) return false;
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                return true;
            }
        }
        /// <summary>
        /// This is a plain string comparison, so an undefined tag just gives false. Unity also logs
        /// an error for an undefined tag.
        /// </summary>
        public bool CompareTag(string t) { return tag == t; }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool before = activeInHierarchy;
            m_ActiveSelf = value;
            bool after = activeInHierarchy;
            if (before != after) Engine.Activation(this, after);
        }

        // ---- components ----
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(m_Transform is RectTransform)) ReplaceTransform();
                return m_Transform;
            }
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && GetComponent(req) == null) AddComponent(req);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (!m_IsAsset) Engine.Register(c);
            if (activeInHierarchy) Engine.Wake(c);
            return c;
        }

        void ReplaceTransform()
        {
            Transform old = m_Transform;
            RectTransform rt = new RectTransform();
            rt.m_GameObject = this;
            rt.CopyPlacement(old);
            rt.TakeOver(old);
            m_Components[m_Components.IndexOf(old)] = rt;
            m_Transform = rt;
        }

        internal static bool IsType(Component c, Type t) { return c != null && !c.m_Destroyed && t.IsInstanceOfType(c); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components) if (IsType(c, type)) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (c != null && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components) if (IsType(c, typeof(T))) list.Add((T)(object)c);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            foreach (Component c in Collect(type, includeInactive, true)) return c;
            return null;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            foreach (Component c in Collect(typeof(T), includeInactive, false)) list.Add((T)(object)c);
            return list.ToArray();
        }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return Collect(type, includeInactive, false).ToArray(); }

        List<Component> Collect(Type type, bool includeInactive, bool firstOnly)
        {
            List<Component> found = new List<Component>();
            Walk(m_Transform, type, includeInactive, firstOnly, found);
            return found;
        }
        static void Walk(Transform t, Type type, bool includeInactive, bool firstOnly, List<Component> found)
        {
            GameObject go = t.m_GameObject;
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (Component c in go.m_Components)
                if (IsType(c, type)) { found.Add(c); if (firstOnly) return; }
            foreach (Transform ch in t.m_Children.ToArray())
            {
                Walk(ch, type, includeInactive, firstOnly, found);
                if (firstOnly && found.Count > 0) return;
            }
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.m_GameObject.activeInHierarchy) continue;
                Component c = t.m_GameObject.GetComponent(typeof(T));
                if (c != null) return (T)(object)c;
            }
            return default(T);
        }

        // ---- messages ----
        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) received |= Engine.Message(mb, methodName, value, true);
            if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---- lookups ----
        public static GameObject Find(string name)
        {
            foreach (Transform t in Engine.SceneTransforms())
            {
                if (!t.m_GameObject.activeInHierarchy) continue;
                if (MatchesPath(t, name)) return t.m_GameObject;
            }
            return null;
        }
        static bool MatchesPath(Transform t, string path)
        {
            bool rooted = path.StartsWith("/");
            string[] parts = path.Trim('/').Split('/');
            Transform cur = t;
            for (int i = parts.Length - 1; i >= 0; i--)
            {
                if (cur == null || cur.name != parts[i]) return false;
                cur = cur.m_Parent;
            }
            return !rooted || cur == null;
        }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] all = FindGameObjectsWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }
        /// <summary>
        /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws
        /// a UnityException. FindGameObjectWithTag above then gives null where Unity would throw.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (Transform t in Engine.SceneTransforms())
                if (t.m_GameObject.activeInHierarchy && t.m_GameObject.tag == tag) list.Add(t.m_GameObject);
            return list.ToArray();
        }

        // ---- instantiation ----
        internal GameObject CloneTree(Dictionary<Object, Object> map, Transform parent, bool worldStays)
        {
            GameObject go = new GameObject(name, true, m_Transform.GetType());
            go.m_ActiveSelf = m_ActiveSelf;
            go.tag = tag;
            go.layer = layer;
            map[this] = go;
            map[m_Transform] = go.m_Transform;
            go.m_Transform.CopyPlacement(m_Transform);
            foreach (Component c in m_Components)
            {
                if (c == m_Transform || c == null) continue;
                Component copy = (Component)c.CopyInto();
                copy.m_GameObject = go;
                copy.ResetEngineState();
                go.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in m_Transform.m_Children)
            {
                GameObject cc = child.m_GameObject.CloneTree(map, null, false);
                cc.m_Transform.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(cc.m_Transform);
            }
            go.m_PendingParent = parent;
            go.m_PendingWorldStays = worldStays;
            return go;
        }
        Transform m_PendingParent;
        bool m_PendingWorldStays;

        internal void AfterInstantiate()
        {
            // The copies were built outside the scene; they join it now, wake and enable.
            foreach (Transform t in m_Transform.SelfAndDescendants()) t.m_GameObject.m_IsAsset = false;
            Engine.AddRoot(m_Transform);
            if (m_PendingParent != null) m_Transform.SetParentSilently(m_PendingParent, m_PendingWorldStays);
            m_PendingParent = null;
            foreach (Transform t in m_Transform.SelfAndDescendants())
                foreach (Component c in t.m_GameObject.m_Components)
                    if (!(c is Transform)) Engine.Register(c);
            if (activeInHierarchy) Engine.Activation(this, true);
        }
    }
}

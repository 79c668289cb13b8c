// Stand-in for UnityEngine.Object: names, Unity's null rules for destroyed objects, Destroy at the
// end of the frame, Instantiate with references inside the cloned tree pointing at the clones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextId;
        internal int m_InstanceID = ++s_NextId;
        internal bool m_Destroyed;
        string m_Name = "";

        public string name { get { return NameCore; } set { NameCore = value ?? ""; } }
        internal virtual string NameCore { get { return m_Name; } set { m_Name = value; } }
        public int GetInstanceID() { return m_InstanceID; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.m_Destroyed; }
        public static implicit operator bool(Object exists) { return Alive(exists); }
        public static bool operator ==(Object x, Object y)
        {
            bool ax = Alive(x), ay = Alive(y);
            if (!ax || !ay) return ax == ay;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && !Alive(this); }
        public override int GetHashCode() { return m_InstanceID; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (Alive(obj)) Engine.ScheduleDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { if (Alive(obj)) Engine.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_DontDestroy = true;
        }

        public static Object Instantiate(Object original) { return Clone(original, null, false); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Clone(original, parent, instantiateInWorldSpace); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object o = Clone(original, null, false);
            Transform t = (o as GameObject)?.transform ?? (o as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, false); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Clone(original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Clone(original, parent, worldPositionStays); }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (Object o in Engine.LiveObjects(typeof(T))) return (T)o;
            return null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in Engine.LiveObjects(typeof(T))) list.Add((T)o);
            return list.ToArray();
        }
        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in Engine.LiveObjects(type)) return o;
            return null;
        }

        // ---- cloning ----
        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

        static Object Clone(Object original, Transform parent, bool worldStays)
        {
            if (!Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                // A shallow member copy, so array, list and other reference fields stay shared
                // with the original; Unity's Instantiate gives the copy its own copies of
                // serialised fields.
                Object copy = original.ShallowCopy();
                copy.Renew(original.name + "(Clone)");
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = srcGo.CloneTree(map, parent, worldStays);
            clone.name = srcGo.name + "(Clone)";
            if (parent == null)
            {
                // Without a parent the copy stands where the original stands in the world.
                clone.transform.localPosition = srcGo.transform.position;
                clone.transform.localRotation = srcGo.transform.rotation;
                clone.transform.localScale = srcGo.transform.lossyScale;
            }
            foreach (Object o in new List<Object>(map.Values)) RemapFields(o, map);
            clone.AfterInstantiate();
            return original is Component ? map[original] : clone;
        }

        internal Object CopyInto()
        {
            Object c = ShallowCopy();
            c.Renew(name);
            return c;
        }

        void Renew(string newName)
        {
            m_InstanceID = ++s_NextId;
            m_Destroyed = false;
            m_Name = newName;
        }

        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();
        internal static FieldInfo[] UserFields(Type t)
        {
            lock (s_Fields)
            {
                if (s_Fields.TryGetValue(t, out FieldInfo[] f)) return f;
                List<FieldInfo> list = new List<FieldInfo>();
                for (Type c = t; c != null && c != typeof(object); c = c.BaseType)
                {
                    if (c == typeof(Object) || c == typeof(Component) || c == typeof(GameObject) || c == typeof(Transform)) break;
                    // Every writable instance field takes part, public or private, serialisable or
                    // not; Unity copies and remaps only serialised fields.
                    foreach (FieldInfo fi in c.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!fi.IsInitOnly && !fi.IsLiteral) list.Add(fi);
                }
                return s_Fields[t] = list.ToArray();
            }
        }

        // References to objects of the cloned tree are pointed at their clones, arrays and lists of
        // them are copied, and events keep only their persistent calls, as in a fresh
        // deserialisation.
        static void RemapFields(Object target, Dictionary<Object, Object> map)
        {
            if (target is GameObject || target is Transform && target.GetType() == typeof(Transform)) return;
            foreach (FieldInfo fi in UserFields(target.GetType()))
            {
                object v = fi.GetValue(target);
                if (v == null) continue;
                if (v is Object o)
                {
                    if (map.TryGetValue(o, out Object m)) fi.SetValue(target, m);
                }
                else if (v is Events.UnityEventBase ev)
                {
                    fi.SetValue(target, ev.FreshCopy(e => map.TryGetValue(e, out Object me) ? me : e));
                }
                else if (v is Array arr && typeof(Object).IsAssignableFrom(arr.GetType().GetElementType()))
                {
                    Array copy = (Array)arr.Clone();
                    for (int i = 0; i < copy.Length; i++)
                        if (copy.GetValue(i) is Object e && map.TryGetValue(e, out Object me)) copy.SetValue(me, i);
                    fi.SetValue(target, copy);
                }
                else if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>)
                    && typeof(Object).IsAssignableFrom(v.GetType().GetGenericArguments()[0]))
                {
                    IList copy = (IList)Activator.CreateInstance(v.GetType());
                    foreach (object e in list) copy.Add(e is Object eo && map.TryGetValue(eo, out Object me) ? me : e);
                    fi.SetValue(target, copy);
                }
            }
        }
    }

    public class ScriptableObject : Object
    {
        /// <summary>
        /// Only the constructor runs here; Unity also calls Awake and OnEnable on a newly created
        /// ScriptableObject.
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)Activator.CreateInstance(typeof(T), true); }
        public static ScriptableObject CreateInstance(Type type) { return (ScriptableObject)Activator.CreateInstance(type, true); }
    }

    public class TrackedReference { }
}

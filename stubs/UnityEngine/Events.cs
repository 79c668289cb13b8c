// Stand-in for UnityEngine.Events: UnityAction delegates and UnityEvent with listeners invoked in
// the order they were added. A listener that is a method of a UnityEngine.Object stands for a
// persistent call of the scene: Instantiate keeps it, pointed at the clone of its object.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

    public abstract class UnityEventBase
    {
        internal UnityEventBase FreshCopy(Func<Object, Object> remap)
        {
            UnityEventBase copy = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            foreach (Delegate d in Calls())
                if (d.Target is Object o) copy.AddCall(Delegate.CreateDelegate(d.GetType(), remap(o), d.Method));
            return copy;
        }
        internal virtual IEnumerable<Delegate> Calls() { yield break; }
        internal virtual void AddCall(Delegate call) { }
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> m_Calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { m_Calls.Add(call); }
        internal override IEnumerable<Delegate> Calls() { return m_Calls; }
        internal override void AddCall(Delegate call) { m_Calls.Add((UnityAction)call); }
        /// <summary>
        /// Only the first matching listener is removed, so one added twice still runs once. Unity's
        /// RemoveListener removes every matching call.
        /// </summary>
        public void RemoveListener(UnityAction call) { m_Calls.Remove(call); }
        public void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke() { foreach (UnityAction a in m_Calls.ToArray()) a(); }
    }

    public abstract class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> m_Calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { m_Calls.Add(call); }
        internal override IEnumerable<Delegate> Calls() { return m_Calls; }
        internal override void AddCall(Delegate call) { m_Calls.Add((UnityAction<T0>)call); }
        public void RemoveListener(UnityAction<T0> call) { m_Calls.Remove(call); }
        public void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in m_Calls.ToArray()) a(arg0); }
    }

    public abstract class UnityEvent<T0, T1> : UnityEventBase
    {
        readonly List<UnityAction<T0, T1>> m_Calls = new List<UnityAction<T0, T1>>();
        public void AddListener(UnityAction<T0, T1> call) { m_Calls.Add(call); }
        internal override IEnumerable<Delegate> Calls() { return m_Calls; }
        internal override void AddCall(Delegate call) { m_Calls.Add((UnityAction<T0, T1>)call); }
        public void RemoveListener(UnityAction<T0, T1> call) { m_Calls.Remove(call); }
        public void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke(T0 arg0, T1 arg1) { foreach (UnityAction<T0, T1> a in m_Calls.ToArray()) a(arg0, arg1); }
    }
}

// Stand-in for Unity's coroutines and yield instructions: null (next frame), WaitForSeconds,
// WaitForSecondsRealtime, WaitForEndOfFrame, nested IEnumerators, other coroutines,
// CustomYieldInstruction and AsyncOperation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float m_End;
        public WaitForSecondsRealtime(float time) { m_End = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_End - 1e-4f; } }
    }

    public class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool m_Done;
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Jumps from 0 straight to 1 on Finish, while Unity reports values in between; a Unity
        /// scene load held back by allowSceneActivation stops at 0.9.
        /// </summary>
        public virtual float progress { get { return m_Done ? 1f : 0f; } }
        public bool allowSceneActivation { get; set; } = true;
        /// <summary>
        /// A handler added after Finish is never called here, whereas Unity calls a handler
        /// registered on an already completed operation right away.
        /// </summary>
        public event Action<AsyncOperation> completed;
        internal void Finish()
        {
            m_Done = true;
            completed?.Invoke(this);
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour m_Owner;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        object m_Wait;
        int m_ResumeFrame;
        float m_ResumeTime;
        internal bool Done { get; private set; }
        internal IEnumerator Routine { get; }

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            Routine = routine;
            m_Stack.Push(routine);
            Engine.Coroutines.Add(this);
        }

        internal void Stop() { Done = true; m_Stack.Clear(); }

        internal bool Ready(bool endOfFrame)
        {
            if (m_Owner.m_Destroyed || !m_Owner.gameObject.activeInHierarchy) { Stop(); return false; }
            if (m_Wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || Engine.frameCount < m_ResumeFrame) return false;
            if (m_Wait is WaitForSeconds) return Time.time >= m_ResumeTime - 1e-4f;
            if (m_Wait is Coroutine c) return c.Done;
            if (m_Wait is CustomYieldInstruction y) return !y.keepWaiting;
            if (m_Wait is AsyncOperation op) return op.isDone;
            return true;
        }

        internal void Advance()
        {
            while (m_Stack.Count > 0 && !Done)
            {
                IEnumerator top = m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); break; }
                // The routine may have stopped itself (its object deactivated) while it ran.
                if (Done) break;
                if (!more) { m_Stack.Pop(); continue; }
                object cur = top.Current;
                if (cur is IEnumerator nested && !(cur is CustomYieldInstruction)) { m_Stack.Push(nested); continue; }
                m_Wait = cur;
                m_ResumeFrame = Engine.frameCount + 1;
                if (cur is WaitForSeconds w) m_ResumeTime = Time.time + w.m_Seconds;
                return;
            }
            Done = true;
            m_Owner.m_Coroutines.Remove(this);
        }
    }
}

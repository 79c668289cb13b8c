// Stand-in for tolua#'s references to Lua values held by C#: LuaTable (indexers, Length, ToArray,
// ToDictTable) and LuaFunction (Call, Invoke, LazyCall and the BeginPCall/Push/PCall/Check*/
// EndPCall sequence). Errors inside a call come back as a LuaException with Lua's traceback.
using System;
using System.Collections;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal readonly int Reference;
        internal readonly LuaState State;
        bool m_Disposed;

        internal LuaBaseRef(int reference, LuaState state)
        {
            Reference = reference;
            State = state;
        }

        public bool IsAlive { get { return !m_Disposed && State.Alive; } }

        public void Dispose()
        {
            if (m_Disposed) return;
            m_Disposed = true;
            State.Release(this);
        }

        internal void PushTo(IntPtr L)
        {
            if (!IsAlive) throw new LuaException("the Lua reference is disposed");
            LuaState.LuaOf(L).RawGetInteger(LuaRegistry.Index, Reference);
        }

        internal Lua Lua { get { return State.L; } }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state) { }

        object Get(Action<Lua> pushKey)
        {
            Lua lua = Lua;
            int top = lua.GetTop();
            PushTo(lua.Handle);
            pushKey(lua);
            lua.GetTable(-2);
            object o = ToLua.ToObject(lua.Handle, -1);
            lua.SetTop(top);
            return o;
        }

        void Set(Action<Lua> pushKey, object value)
        {
            Lua lua = Lua;
            int top = lua.GetTop();
            PushTo(lua.Handle);
            pushKey(lua);
            ToLua.Push(lua.Handle, value);
            lua.SetTable(-3);
            lua.SetTop(top);
        }

        public object this[string key]
        {
            get { return Get(l => l.PushString(key)); }
            set { Set(l => l.PushString(key), value); }
        }

        public object this[int key]
        {
            get { return Get(l => l.PushInteger(key)); }
            set { Set(l => l.PushInteger(key), value); }
        }

        public int Length
        {
            get
            {
                Lua lua = Lua;
                PushTo(lua.Handle);
                int n = lua.RawLen(-1);
                lua.Pop(1);
                return n;
            }
        }

        /// <summary>The values at 1..Length.</summary>
        public object[] ToArray()
        {
            int n = Length;
            object[] result = new object[n];
            for (int i = 0; i < n; i++) result[i] = this[i + 1];
            return result;
        }

        internal List<KeyValuePair<object, object>> Pairs()
        {
            List<KeyValuePair<object, object>> pairs = new List<KeyValuePair<object, object>>();
            Lua lua = Lua;
            int top = lua.GetTop();
            PushTo(lua.Handle);
            lua.PushNil();
            while (lua.Next(top + 1))
            {
                pairs.Add(new KeyValuePair<object, object>(ToLua.ToObject(lua.Handle, -2), ToLua.ToObject(lua.Handle, -1)));
                lua.Pop(1);
            }
            lua.SetTop(top);
            return pairs;
        }

        public LuaDictTable ToDictTable() { return new LuaDictTable(this); }
        public LuaDictTable<K, V> ToDictTable<K, V>() { return new LuaDictTable<K, V>(this); }

        public override string ToString() { return "table"; }
    }

    public struct LuaDictEntry<K, V>
    {
        public K Key;
        public V Value;
        public LuaDictEntry(K key, V value) { Key = key; Value = value; }
    }

    /// <summary>All key/value pairs of a table.</summary>
    public class LuaDictTable : IDisposable, IEnumerable<DictionaryEntry>
    {
        readonly List<KeyValuePair<object, object>> m_Pairs;
        /// <summary>
        /// Unlike tolua#'s LuaDictTable, which walks the table with lua_next as it is enumerated,
        /// this stub copies every key/value pair when it is constructed. Changes made to the Lua
        /// table afterwards are not seen by the enumeration.
        /// </summary>
        internal LuaDictTable(LuaTable table) { m_Pairs = table.Pairs(); }
        public IEnumerator<DictionaryEntry> GetEnumerator()
        {
            foreach (KeyValuePair<object, object> p in m_Pairs) yield return new DictionaryEntry(p.Key, p.Value);
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        /// <summary>
        /// In tolua#, Dispose releases the LuaTable that the dictionary holds. This stub holds no
        /// reference to the table, so its Dispose does nothing.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>All key/value pairs of a table, converted to K and V.</summary>
    public class LuaDictTable<K, V> : IDisposable, IEnumerable<LuaDictEntry<K, V>>
    {
        readonly List<KeyValuePair<object, object>> m_Pairs;
        /// <summary>
        /// Like the non-generic class, this copies every pair when it is constructed rather than
        /// walking the table lazily as tolua# does. Only the conversion to K and V happens during
        /// enumeration, so a key or value that cannot be converted fails when it is reached, not
        /// here.
        /// </summary>
        internal LuaDictTable(LuaTable table) { m_Pairs = table.Pairs(); }
        public IEnumerator<LuaDictEntry<K, V>> GetEnumerator()
        {
            foreach (KeyValuePair<object, object> p in m_Pairs)
                yield return new LuaDictEntry<K, V>((K)ToLua.ChangeType(p.Key, typeof(K)), (V)ToLua.ChangeType(p.Value, typeof(V)));
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        /// <summary>
        /// This Dispose is also empty, whereas tolua#'s releases the table it wraps.
        /// </summary>
        public void Dispose() { }
    }

    public class LuaFunction : LuaBaseRef
    {
        class Frame { public int OldTop, Args, Next; }
        readonly Stack<Frame> m_Frames = new Stack<Frame>();
        internal readonly Dictionary<KeyValuePair<Type, LuaTable>, Delegate> Delegates = new Dictionary<KeyValuePair<Type, LuaTable>, Delegate>();

        internal LuaFunction(int reference, LuaState state) : base(reference, state) { }

        public void BeginPCall()
        {
            Lua lua = Lua;
            m_Frames.Push(new Frame { OldTop = lua.GetTop() });
            State.PushRef(State.TracebackRef);
            PushTo(lua.Handle);
        }

        public void Push(object o)
        {
            ToLua.Push(Lua.Handle, o);
            m_Frames.Peek().Args++;
        }

        public void PushArgs(object[] args)
        {
            if (args == null) return;
            foreach (object a in args) Push(a);
        }

        public void PCall()
        {
            Frame f = m_Frames.Peek();
            Lua lua = Lua;
            if (lua.PCall(f.Args, -1, f.OldTop + 1) != LuaStatus.OK)
            {
                string err = lua.ToString(-1, false);
                lua.SetTop(f.OldTop);
                m_Frames.Pop();
                throw new LuaException(err);
            }
            f.Next = f.OldTop + 2;
        }

        public void EndPCall()
        {
            if (m_Frames.Count == 0) return;
            Lua.SetTop(m_Frames.Pop().OldTop);
        }

        object NextResult()
        {
            Frame f = m_Frames.Peek();
            Lua lua = Lua;
            object o = f.Next <= lua.GetTop() ? ToLua.ToObject(lua.Handle, f.Next) : null;
            f.Next++;
            return o;
        }

        public double CheckNumber() { return (double)ToLua.ChangeType(NextResult(), typeof(double)); }
        public bool CheckBoolean() { return (bool)ToLua.ChangeType(NextResult(), typeof(bool)); }
        public string CheckString() { object o = NextResult(); return o?.ToString(); }
        public LuaTable CheckLuaTable() { return (LuaTable)NextResult(); }
        public LuaFunction CheckLuaFunction() { return (LuaFunction)NextResult(); }
        public object CheckObject(Type t) { return ToLua.ChangeType(NextResult(), t); }
        public T CheckValue<T>() { return (T)ToLua.ChangeType(NextResult(), typeof(T)); }

        /// <summary>Calls with the arguments and returns every result.</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            Frame f = m_Frames.Peek();
            object[] results = new object[Math.Max(0, Lua.GetTop() - f.OldTop - 1)];
            for (int i = 0; i < results.Length; i++) results[i] = NextResult();
            EndPCall();
            return results;
        }

        void Run(params object[] args) { BeginPCall(); PushArgs(args); PCall(); }
        R Result<R>() { R r = CheckValue<R>(); EndPCall(); return r; }

        public void Call() { Run(); EndPCall(); }
        public void Call<T1>(T1 arg1) { Run(arg1); EndPCall(); }
        public void Call<T1, T2>(T1 arg1, T2 arg2) { Run(arg1, arg2); EndPCall(); }
        public void Call<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3) { Run(arg1, arg2, arg3); EndPCall(); }
        public void Call<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4) { Run(arg1, arg2, arg3, arg4); EndPCall(); }
        public void Call<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5) { Run(arg1, arg2, arg3, arg4, arg5); EndPCall(); }

        public R1 Invoke<R1>() { Run(); return Result<R1>(); }
        public R1 Invoke<T1, R1>(T1 arg1) { Run(arg1); return Result<R1>(); }
        public R1 Invoke<T1, T2, R1>(T1 arg1, T2 arg2) { Run(arg1, arg2); return Result<R1>(); }
        public R1 Invoke<T1, T2, T3, R1>(T1 arg1, T2 arg2, T3 arg3) { Run(arg1, arg2, arg3); return Result<R1>(); }
        public R1 Invoke<T1, T2, T3, T4, R1>(T1 arg1, T2 arg2, T3 arg3, T4 arg4) { Run(arg1, arg2, arg3, arg4); return Result<R1>(); }

        public override string ToString() { return "function"; }
    }
}

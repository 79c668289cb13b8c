// Stand-in for tolua#'s LuaState over KeraLua (Lua 5.4): the state, the search path, running files
// and strings, and the registration API the binding files call (modules from namespaces, one
// metatable per registered class whose __index/__newindex walk to the base class, static libs).
// C# objects live in Lua as userdata holding an id into this state's object table. A C# callback
// never raises a Lua error itself (that would unwind through .NET frames): it returns a marker and
// a message, and a Lua-side trampoline calls error().
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using NativeFunction = KeraLua.LuaFunction;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        static readonly Dictionary<IntPtr, LuaState> s_States = new Dictionary<IntPtr, LuaState>();

        internal Lua L;
        readonly List<NativeFunction> m_Keep = new List<NativeFunction>();
        readonly List<string> m_SearchPaths = new List<string>();

        // object table: userdata hold an index into m_Objects
        readonly List<object> m_Objects = new List<object> { null };
        readonly Stack<int> m_Free = new Stack<int>();
        readonly Dictionary<object, int> m_Ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

        // registry references
        internal int MarkRef, TracebackRef, UboxRef, RefCacheRef, WrapRef, NewClassRef, ObjectMetaRef, ArrayMetaRef;
        readonly Dictionary<int, LuaBaseRef> m_Refs = new Dictionary<int, LuaBaseRef>();

        // registered classes
        class ClassInfo { public Type Type, BaseType; public int TableRef, MetaRef, ClsRef; }
        readonly Dictionary<Type, ClassInfo> m_Classes = new Dictionary<Type, ClassInfo>();
        readonly Dictionary<Type, int> m_MetaCache = new Dictionary<Type, int>();
        readonly Stack<int> m_Modules = new Stack<int>();
        ClassInfo m_Current;
        int m_StaticLib = -1;

        const string Bootstrap = @"
local MARK, cfree, cprint = ...
local rawget, rawset, error, tostring = rawget, rawset, error, tostring
local function check(a, ...)
    if a == MARK then error((...), 2) end
    return a, ...
end
local function wrap(f) return function(...) return check(f(...)) end end
local function lookup(cls, obj, k)
    while cls do
        local v = rawget(cls.T, k)
        if v ~= nil then return v end
        local g = cls.get[k]
        if g then return g(obj) end
        cls = cls.base
    end
    return nil
end
local function assign(cls, obj, k, v)
    while cls do
        local s = cls.set[k]
        if s then s(obj, v) return true end
        if cls.get[k] then error(""property '"" .. tostring(k) .. ""' is read-only"", 3) end
        cls = cls.base
    end
    return false
end
local function newclass(T, M)
    local cls = { T = T, M = M, get = {}, set = {} }
    M.__index = function(obj, k) return lookup(cls, obj, k) end
    M.__newindex = function(obj, k, v)
        if not assign(cls, obj, k, v) then error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2) end
    end
    M.__gc = cfree
    M.__tolua = true
    setmetatable(T, {
        __index = function(t, k) return lookup(cls, t, k) end,
        __newindex = function(t, k, v) if not assign(cls, t, k, v) then rawset(t, k, v) end end,
    })
    return cls
end
print = function(...)
    local n, parts = select('#', ...), {}
    for i = 1, n do parts[i] = tostring((select(i, ...))) end
    cprint(table.concat(parts, '\t'))
end
return wrap, newclass
";

        public LuaState()
        {
            L = new Lua();
            L.Encoding = Encoding.UTF8;
            lock (s_States) s_States[L.Handle] = this;

            L.NewTable();
            MarkRef = L.Ref(LuaRegistry.Index);
            L.NewTable();
            L.NewTable();
            L.PushString("v");
            L.SetField(-2, "__mode");
            L.SetMetaTable(-2);
            UboxRef = L.Ref(LuaRegistry.Index);
            L.NewTable();
            RefCacheRef = L.Ref(LuaRegistry.Index);

            if (L.LoadString(Bootstrap, "tolua") != LuaStatus.OK) throw new LuaException(L.ToString(-1));
            PushRef(MarkRef);
            L.PushCFunction(Native(FreeUserdata));
            L.PushCFunction(Native(l => { UnityEngine.Debug.Log(Lua.FromIntPtr(l).ToString(1, false)); return 0; }));
            if (L.PCall(3, 2, 0) != LuaStatus.OK) throw new LuaException(L.ToString(-1));
            NewClassRef = L.Ref(LuaRegistry.Index);
            WrapRef = L.Ref(LuaRegistry.Index);

            L.GetGlobal("debug");
            L.GetField(-1, "traceback");
            TracebackRef = L.Ref(LuaRegistry.Index);
            L.Pop(1);

            ObjectMetaRef = NewMeta("System.Object");
            ArrayMetaRef = NewMeta("System.Array");
            PushRef(ArrayMetaRef);
            PushWrapped(ArrayIndex);
            L.SetField(-2, "__index");
            PushWrapped(ArrayNewIndex);
            L.SetField(-2, "__newindex");
            PushWrapped(ArrayLength);
            L.SetField(-2, "__len");
            L.Pop(1);
        }

        public static LuaState Get(IntPtr ptr)
        {
            Lua lua = Lua.FromIntPtr(ptr);
            lock (s_States) return s_States[lua.MainThread.Handle];
        }

        internal static Lua LuaOf(IntPtr ptr) { return Lua.FromIntPtr(ptr); }

        public void Dispose()
        {
            if (L == null) return;
            lock (s_States) s_States.Remove(L.Handle);
            L.Close();
            L = null;
        }

        internal bool Alive { get { return L != null; } }

        // ---- files and chunks ----
        public void AddSearchPath(string fullPath)
        {
            // Any path is taken here; tolua# throws a LuaException when the path is not rooted.
            fullPath = fullPath.Replace('\\', '/').TrimEnd('/');
            if (m_SearchPaths.Contains(fullPath)) return;
            m_SearchPaths.Insert(0, fullPath);
            L.GetGlobal("package");
            L.GetField(-1, "path");
            string path = L.ToString(-1);
            L.Pop(1);
            L.PushString(fullPath + "/?.lua;" + path);
            L.SetField(-2, "path");
            L.Pop(1);
        }

        string FindFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            if (File.Exists(fileName)) return fileName;
            foreach (string dir in m_SearchPaths)
            {
                string full = Path.Combine(dir, fileName);
                if (File.Exists(full)) return full;
            }
            return null;
        }

        /// <summary>Runs a Lua file found in the search paths (".lua" may be left out).</summary>
        public object[] DoFile(string fileName)
        {
            string path = FindFile(fileName);
            if (path == null) throw new LuaException("cannot open " + fileName + ": no such file in the search paths");
            int top = L.GetTop();
            PushRef(TracebackRef);
            if (L.LoadFile(path, "@" + fileName) != LuaStatus.OK)
            {
                string err = L.ToString(-1);
                L.SetTop(top);
                throw new LuaException(err);
            }
            return Run(top);
        }

        public object[] DoString(string chunk, string chunkName = "LuaState.cs")
        {
            int top = L.GetTop();
            PushRef(TracebackRef);
            if (L.LoadString(chunk, chunkName) != LuaStatus.OK)
            {
                string err = L.ToString(-1);
                L.SetTop(top);
                throw new LuaException(err);
            }
            return Run(top);
        }

        object[] Run(int top)
        {
            if (L.PCall(0, -1, top + 1) != LuaStatus.OK)
            {
                string err = L.ToString(-1);
                L.SetTop(top);
                throw new LuaException(err);
            }
            object[] results = new object[L.GetTop() - top - 1];
            for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToObject(L.Handle, top + 2 + i);
            L.SetTop(top);
            return results;
        }

        public object[] Require(string fileName)
        {
            return GetFunction("require").LazyCall(fileName);
        }

        /// <summary>A global function by dotted name ("Module.func"), or null.</summary>
        public LuaFunction GetFunction(string name)
        {
            // A missing name gives null here without a log; tolua# logs a warning by default.
            return GetPath(name) as LuaFunction;
        }

        public LuaTable GetTable(string name)
        {
            return GetPath(name) as LuaTable;
        }

        object GetPath(string name)
        {
            int top = L.GetTop();
            L.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (L.Type(-1) != LuaType.Table) { L.SetTop(top); return null; }
                L.GetField(-1, part);
                L.Remove(-2);
            }
            object o = ToLua.ToObject(L.Handle, -1);
            L.SetTop(top);
            return o;
        }

        // ---- registration (the binding files' API) ----
        public void BeginModule(string name)
        {
            if (name == null)
            {
                L.PushGlobalTable();
            }
            else
            {
                PushSubTable(name);
            }
            m_Modules.Push(L.Ref(LuaRegistry.Index));
        }

        public void EndModule()
        {
            L.Unref(LuaRegistry.Index, m_Modules.Pop());
        }

        public int BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null) name = t.Name;
            ClassInfo ci = new ClassInfo { Type = t, BaseType = baseType };
            PushSubTable(name);
            ci.TableRef = L.Ref(LuaRegistry.Index);
            ci.MetaRef = NewMeta(t.FullName);
            PushRef(NewClassRef);
            PushRef(ci.TableRef);
            PushRef(ci.MetaRef);
            Call(2, 1);
            ci.ClsRef = L.Ref(LuaRegistry.Index);
            m_Classes[t] = ci;
            m_MetaCache.Clear();
            m_Current = ci;
            return ci.MetaRef;
        }

        public void EndClass()
        {
            m_Current = null;
            // Link every class to its nearest registered ancestor.
            foreach (ClassInfo ci in m_Classes.Values)
            {
                ClassInfo b = null;
                for (Type t = ci.BaseType; t != null && b == null; t = t.BaseType) m_Classes.TryGetValue(t, out b);
                PushRef(ci.ClsRef);
                if (b != null) PushRef(b.ClsRef); else L.PushNil();
                L.SetField(-2, "base");
                L.Pop(1);
            }
        }

        public void BeginStaticLibs(string name)
        {
            PushSubTable(name);
            m_StaticLib = L.Ref(LuaRegistry.Index);
        }

        public void EndStaticLibs()
        {
            L.Unref(LuaRegistry.Index, m_StaticLib);
            m_StaticLib = -1;
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            if (m_Current == null)
            {
                PushRef(m_StaticLib >= 0 ? m_StaticLib : m_Modules.Peek());
            }
            else
            {
                PushRef(name.StartsWith("__") ? m_Current.MetaRef : m_Current.TableRef);
            }
            PushWrapped(func);
            L.SetField(-2, name);
            L.Pop(1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushRef(m_Current.ClsRef);
            if (get != null)
            {
                L.GetField(-1, "get");
                PushWrapped(get);
                L.SetField(-2, name);
                L.Pop(1);
            }
            if (set != null)
            {
                L.GetField(-1, "set");
                PushWrapped(set);
                L.SetField(-2, name);
                L.Pop(1);
            }
            L.Pop(1);
        }

        public void RegConstant(string name, double d)
        {
            PushRef(m_Current.TableRef);
            L.PushString(name);
            L.PushNumber(d);
            L.RawSet(-3);
            L.Pop(1);
        }

        // ---- helpers ----
        internal void PushRef(int r) { L.RawGetInteger(LuaRegistry.Index, r); }

        /// <summary>Pushes the table under name in the current module, made if missing.</summary>
        void PushSubTable(string name)
        {
            PushRef(m_Modules.Peek());
            if (L.GetField(-1, name) != LuaType.Table)
            {
                L.Pop(1);
                L.NewTable();
                L.PushCopy(-1);
                L.SetField(-3, name);
            }
            L.Remove(-2);
        }

        void Call(int args, int results)
        {
            if (L.PCall(args, results, 0) != LuaStatus.OK) throw new LuaException(L.ToString(-1));
        }

        NativeFunction Native(Func<IntPtr, int> f)
        {
            NativeFunction n = new NativeFunction(f);
            m_Keep.Add(n);
            return n;
        }

        /// <summary>Pushes a C# callback wrapped in the error trampoline.</summary>
        void PushWrapped(LuaCSFunction func)
        {
            PushRef(WrapRef);
            L.PushCFunction(Native(ptr => Invoke(func, ptr)));
            Call(1, 1);
        }

        static int Invoke(LuaCSFunction func, IntPtr ptr)
        {
            try { return func(ptr); }
            catch (Exception e) { return LuaDLL.toluaL_exception(ptr, e); }
        }

        int NewMeta(string name)
        {
            L.NewTable();
            L.PushString(name);
            L.SetField(-2, "__name");
            L.PushBoolean(true);
            L.SetField(-2, "__tolua");
            L.PushCFunction(Native(FreeUserdata));
            L.SetField(-2, "__gc");
            PushWrapped(ToLua.op_ToString);
            L.SetField(-2, "__tostring");
            return L.Ref(LuaRegistry.Index);
        }

        /// <summary>Pushes the error marker and a message; the trampoline raises it.</summary>
        internal int PushError(IntPtr ptr, string message)
        {
            Lua lua = LuaOf(ptr);
            lua.RawGetInteger(LuaRegistry.Index, MarkRef);
            lua.PushString(message ?? "error");
            return 2;
        }

        // ---- objects ----
        int MetaFor(object o)
        {
            Type type = o.GetType();
            if (m_MetaCache.TryGetValue(type, out int meta)) return meta;
            meta = o is Array ? ArrayMetaRef : ObjectMetaRef;
            for (Type t = type; t != null; t = t.BaseType)
                if (m_Classes.TryGetValue(t, out ClassInfo ci)) { meta = ci.MetaRef; break; }
            return m_MetaCache[type] = meta;
        }

        internal void PushObject(IntPtr ptr, object o)
        {
            Lua lua = LuaOf(ptr);
            bool shared = !o.GetType().IsValueType;
            if (shared && m_Ids.TryGetValue(o, out int known))
            {
                lua.RawGetInteger(LuaRegistry.Index, UboxRef);
                if (lua.RawGetInteger(-1, known) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(2);
                NewUserdata(lua, o, known);
                return;
            }
            int id = m_Free.Count > 0 ? m_Free.Pop() : m_Objects.Count;
            if (id == m_Objects.Count) m_Objects.Add(o); else m_Objects[id] = o;
            if (shared) m_Ids[o] = id;
            NewUserdata(lua, o, id);
        }

        void NewUserdata(Lua lua, object o, int id)
        {
            IntPtr mem = lua.NewUserData(sizeof(int));
            Marshal.WriteInt32(mem, id);
            lua.RawGetInteger(LuaRegistry.Index, MetaFor(o));
            lua.SetMetaTable(-2);
            lua.RawGetInteger(LuaRegistry.Index, UboxRef);
            lua.PushCopy(-2);
            lua.RawSetInteger(-2, id);
            lua.Pop(1);
        }

        /// <summary>The id of a userdata of ours at pos, or -1.</summary>
        internal int IdAt(IntPtr ptr, int pos)
        {
            Lua lua = LuaOf(ptr);
            if (lua.Type(pos) != LuaType.UserData) return -1;
            if (lua.GetMetaField(pos, "__tolua") == LuaType.Nil) return -1;
            lua.Pop(1);
            return Marshal.ReadInt32(lua.ToUserData(pos));
        }

        internal object ObjectAt(IntPtr ptr, int pos)
        {
            int id = IdAt(ptr, pos);
            return id > 0 && id < m_Objects.Count ? m_Objects[id] : null;
        }

        internal void Replace(IntPtr ptr, int pos, object o)
        {
            int id = IdAt(ptr, pos);
            if (id > 0) m_Objects[id] = o;
        }

        int FreeUserdata(IntPtr ptr)
        {
            Lua lua = LuaOf(ptr);
            IntPtr mem = lua.ToUserData(1);
            if (mem == IntPtr.Zero) return 0;
            int id = Marshal.ReadInt32(mem);
            if (id <= 0 || id >= m_Objects.Count) return 0;
            object o = m_Objects[id];
            if (o != null && m_Ids.TryGetValue(o, out int known) && known == id)
            {
                // The same object may have been pushed again under this id meanwhile.
                lua.RawGetInteger(LuaRegistry.Index, UboxRef);
                bool repushed = lua.RawGetInteger(-1, id) == LuaType.UserData;
                lua.Pop(2);
                if (repushed) return 0;
                m_Ids.Remove(o);
            }
            m_Objects[id] = null;
            m_Free.Push(id);
            return 0;
        }

        // Arrays are indexed from 0 as in C#, with Length.
        static int ArrayIndex(IntPtr ptr)
        {
            Array arr = (Array)ToLua.ToObject(ptr, 1);
            Lua lua = LuaOf(ptr);
            if (lua.Type(2) == LuaType.String && lua.ToString(2, false) == "Length")
            {
                lua.PushInteger(arr.Length);
                return 1;
            }
            int i = (int)LuaDLL.luaL_checknumber(ptr, 2);
            ToLua.Push(ptr, arr.GetValue(i));
            return 1;
        }

        static int ArrayNewIndex(IntPtr ptr)
        {
            Array arr = (Array)ToLua.ToObject(ptr, 1);
            int i = (int)LuaDLL.luaL_checknumber(ptr, 2);
            arr.SetValue(ToLua.ChangeType(ToLua.ToObject(ptr, 3), arr.GetType().GetElementType()), i);
            return 0;
        }

        static int ArrayLength(IntPtr ptr)
        {
            LuaDLL.lua_pushinteger(ptr, ((Array)ToLua.ToObject(ptr, 1)).Length);
            return 1;
        }

        // ---- references to Lua tables and functions ----
        /// <summary>The LuaTable or LuaFunction for the value at pos; the same Lua value always
        /// gives the same C# object.</summary>
        internal LuaBaseRef RefAt(IntPtr ptr, int pos)
        {
            Lua lua = LuaOf(ptr);
            pos = lua.AbsIndex(pos);
            bool isFunction = lua.Type(pos) == LuaType.Function;
            lua.RawGetInteger(LuaRegistry.Index, RefCacheRef);
            lua.PushCopy(pos);
            if (lua.RawGet(-2) == LuaType.Number)
            {
                int known = (int)lua.ToInteger(-1);
                lua.Pop(2);
                if (m_Refs.TryGetValue(known, out LuaBaseRef existing)) return existing;
            }
            else
            {
                lua.Pop(1);
                lua.PushCopy(pos);
                int r = lua.Ref(LuaRegistry.Index);
                lua.PushCopy(pos);
                lua.PushInteger(r);
                lua.RawSet(-3);
                lua.Pop(1);
                LuaBaseRef created = isFunction ? (LuaBaseRef)new LuaFunction(r, this) : new LuaTable(r, this);
                m_Refs[r] = created;
                return created;
            }
            throw new LuaException("stale reference");
        }

        internal void Release(LuaBaseRef r)
        {
            if (!Alive) return;
            PushRef(RefCacheRef);
            PushRef(r.Reference);
            L.PushNil();
            L.RawSet(-3);
            L.Pop(1);
            L.Unref(LuaRegistry.Index, r.Reference);
            m_Refs.Remove(r.Reference);
        }
    }
}

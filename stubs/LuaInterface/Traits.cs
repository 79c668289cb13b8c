// Stand-in for tolua#'s type plumbing: TypeChecker (does the Lua value at a position fit a C#
// parameter type, for choosing overloads), StackTraits<T>/TypeTraits<T> (per-type push, check and
// read functions that the binding registers) and DelegateTraits<T> (the registered creator that
// turns a Lua function into a delegate of T; the same function and self give the same delegate,
// so removing a handler with -= finds it).
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        static bool IsNumeric(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Char:
                    return true;
            }
            return false;
        }

        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (t == typeof(object)) return true;
            Lua lua = LuaState.LuaOf(L);
            switch (lua.Type(pos))
            {
                case LuaType.Nil:
                case LuaType.None:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number: return IsNumeric(t) || t.IsEnum;
                case LuaType.String: return t == typeof(string) || t == typeof(byte[]) || t == typeof(char[]);
                case LuaType.Boolean: return t == typeof(bool);
                case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t.IsArray || t == typeof(UnityEngine.Vector2) || t == typeof(UnityEngine.Vector3)
                        || t == typeof(UnityEngine.Vector4) || t == typeof(UnityEngine.Color) || t == typeof(UnityEngine.Quaternion);
                case LuaType.UserData:
                    object o = LuaState.Get(L).ObjectAt(L, pos);
                    return o != null && t.IsInstanceOfType(o);
            }
            return false;
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            return CheckType(type, L, pos);
        }

        static bool Check<T>(IntPtr L, int pos)
        {
            Func<IntPtr, int, bool> custom = TypeTraits<T>.Checker;
            return custom != null ? custom(L, pos) : CheckType(typeof(T), L, pos);
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos) { return Check<T1>(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return Check<T1>(L, pos) && Check<T2>(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && Check<T3>(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && Check<T4>(L, pos + 3); }
        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4>(L, pos) && Check<T5>(L, pos + 4); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && Check<T6>(L, pos + 5); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5, T6>(L, pos) && Check<T7>(L, pos + 6); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5, T6, T7>(L, pos) && Check<T8>(L, pos + 7); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(L, pos) && Check<T9>(L, pos + 8); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(L, pos) && Check<T10>(L, pos + 9); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(L, pos) && Check<T11>(L, pos + 10); }
        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(L, pos) && Check<T12>(L, pos + 11); }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++) if (!Check<T>(L, begin + i)) return false;
            return true;
        }
    }

    public static class TypeTraits<T>
    {
        internal static Func<IntPtr, int, bool> Checker;
        public static void Init(Func<IntPtr, int, bool> check) { Checker = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, (object)v);
        public static Func<IntPtr, int, T> Check = (L, pos) =>
        {
            if (!TypeChecker.CheckTypes<T>(L, pos)) throw new LuaException(LuaDLL.TypeError(LuaState.LuaOf(L), pos, typeof(T).FullName));
            return To(L, pos);
        };
        public static Func<IntPtr, int, T> To = (L, pos) =>
            typeof(Delegate).IsAssignableFrom(typeof(T)) ? (T)(object)ToLua.CheckDelegate<T>(L, pos) : (T)ToLua.ChangeType(ToLua.ToObject(L, pos), typeof(T));
    }

    public static class DelegateTraits<T>
    {
        static Delegate s_Create;

        /// <summary>create: Delegate (LuaFunction func, LuaTable self, bool flag).</summary>
        public static void Init(Delegate create) { s_Create = create; }

        public static Delegate Create(LuaFunction func) { return Make(func, null); }
        public static Delegate Create(LuaFunction func, LuaTable self) { return Make(func, self); }

        static Delegate Make(LuaFunction func, LuaTable self)
        {
            if (s_Create == null) throw new LuaException("no delegate creator registered for " + typeof(T).FullName);
            if (func == null) return (Delegate)s_Create.DynamicInvoke(null, self, self != null);
            KeyValuePair<Type, LuaTable> key = new KeyValuePair<Type, LuaTable>(typeof(T), self);
            if (!func.Delegates.TryGetValue(key, out Delegate d))
                func.Delegates[key] = d = (Delegate)s_Create.DynamicInvoke(func, self, self != null);
            return d;
        }
    }
}

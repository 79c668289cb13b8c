// Stand-in for tolua#'s ToLua: moving C# values onto and off the Lua stack as the binding files
// call it. Numbers come back as double, tables as LuaTable, functions as LuaFunction, our userdata
// as the C# object they hold. Vectors and colours travel as plain tables ({x=,y=,z=} / {r=,g=,b=,a=}),
// enums as numbers, arrays and other objects as userdata. Check* functions throw a LuaException
// with the argument's position on a wrong value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static Lua Of(IntPtr L) { return LuaState.LuaOf(L); }

        // ---- reading ----
        public static object ToObject(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            switch (lua.Type(stackPos))
            {
                case LuaType.Number: return lua.ToNumber(stackPos);
                case LuaType.String: return lua.ToString(stackPos, false);
                case LuaType.Boolean: return lua.ToBoolean(stackPos);
                case LuaType.Table:
                case LuaType.Function: return LuaState.Get(L).RefAt(L, stackPos);
                case LuaType.UserData: return LuaState.Get(L).ObjectAt(L, stackPos);
                case LuaType.LightUserData: return lua.ToUserData(stackPos);
                default: return null;
            }
        }

        public static object ToVarObject(IntPtr L, int stackPos) { return ToObject(L, stackPos); }

        public static string ToString(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            LuaType t = lua.Type(stackPos);
            return t == LuaType.String || t == LuaType.Number ? lua.ToString(stackPos, false) : null;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = Of(L).GetTop();
            if (n != count) throw new LuaException("no overload for method takes '" + n + "' arguments");
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            LuaType t = lua.Type(stackPos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t == LuaType.String || t == LuaType.Number) return lua.ToString(stackPos, false);
            throw new LuaException(LuaDLL.TypeError(lua, stackPos, "string"));
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            object o = ToObject(L, stackPos);
            if (o == null || type.IsInstanceOfType(o)) return o;
            throw new LuaException(LuaDLL.TypeError(Of(L), stackPos, type.FullName).Replace("got userdata", "got " + o.GetType().FullName));
        }

        public static object CheckObject<T>(IntPtr L, int stackPos) where T : class { return CheckObject(L, stackPos, typeof(T)); }

        static object CheckRef(IntPtr L, int stackPos, LuaType type, string name)
        {
            Lua lua = Of(L);
            LuaType t = lua.Type(stackPos);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            if (t != type) throw new LuaException(LuaDLL.TypeError(lua, stackPos, name));
            return ToObject(L, stackPos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos) { return (LuaTable)CheckRef(L, stackPos, LuaType.Table, "table"); }
        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos) { return (LuaFunction)CheckRef(L, stackPos, LuaType.Function, "function"); }

        public static Delegate CheckDelegate<T>(IntPtr L, int stackPos)
        {
            object o = ToObject(L, stackPos);
            if (o == null) return null;
            if (o is LuaFunction f) return DelegateTraits<T>.Create(f);
            if (o is T) return (Delegate)o;
            throw new LuaException(LuaDLL.TypeError(Of(L), stackPos, typeof(T).FullName));
        }

        static float Field(Lua lua, int pos, string name, float dflt)
        {
            lua.GetField(pos, name);
            float v = lua.IsNumber(-1) ? (float)lua.ToNumber(-1) : dflt;
            lua.Pop(1);
            return v;
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            stackPos = lua.AbsIndex(stackPos);
            if (lua.Type(stackPos) != LuaType.Table) return (Color)(ToObject(L, stackPos) ?? default(Color));
            return new Color(Field(lua, stackPos, "r", 0), Field(lua, stackPos, "g", 0), Field(lua, stackPos, "b", 0), Field(lua, stackPos, "a", 1));
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            stackPos = lua.AbsIndex(stackPos);
            if (lua.Type(stackPos) != LuaType.Table) return (Vector2)(ToObject(L, stackPos) ?? default(Vector2));
            return new Vector2(Field(lua, stackPos, "x", 0), Field(lua, stackPos, "y", 0));
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            stackPos = lua.AbsIndex(stackPos);
            if (lua.Type(stackPos) != LuaType.Table) return (Vector3)(ToObject(L, stackPos) ?? default(Vector3));
            return new Vector3(Field(lua, stackPos, "x", 0), Field(lua, stackPos, "y", 0), Field(lua, stackPos, "z", 0));
        }

        public static Vector4 ToVector4(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            stackPos = lua.AbsIndex(stackPos);
            if (lua.Type(stackPos) != LuaType.Table) return (Vector4)(ToObject(L, stackPos) ?? default(Vector4));
            return new Vector4(Field(lua, stackPos, "x", 0), Field(lua, stackPos, "y", 0), Field(lua, stackPos, "z", 0), Field(lua, stackPos, "w", 0));
        }

        static T[] ReadArray<T>(IntPtr L, int stackPos, Func<object, T> convert)
        {
            object o = ToObject(L, stackPos);
            if (o == null) return null;
            if (o is T[] arr) return arr;
            if (!(o is LuaTable table)) throw new LuaException(LuaDLL.TypeError(Of(L), stackPos, typeof(T[]).FullName));
            object[] items = table.ToArray();
            T[] result = new T[items.Length];
            for (int i = 0; i < items.Length; i++) result[i] = convert(items[i]);
            return result;
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos) where T : class { return ReadArray(L, stackPos, x => (T)ChangeType(x, typeof(T))); }
        public static string[] CheckStringArray(IntPtr L, int stackPos) { return ReadArray(L, stackPos, x => x?.ToString()); }
        public static T[] CheckStructArray<T>(IntPtr L, int stackPos) where T : struct { return ReadArray(L, stackPos, x => (T)ChangeType(x, typeof(T))); }
        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos) where T : struct { return ReadArray(L, stackPos, x => (T)ChangeType(x, typeof(T))); }
        public static T[] ToNumberArray<T>(IntPtr L, int stackPos) where T : struct { return CheckNumberArray<T>(L, stackPos); }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            if (lua.Type(stackPos) == LuaType.String) return lua.ToBuffer(stackPos, false);
            return ReadArray(L, stackPos, x => (byte)ChangeType(x, typeof(byte)));
        }

        public static char[] CheckCharBuffer(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            if (lua.Type(stackPos) == LuaType.String) return lua.ToString(stackPos, false).ToCharArray();
            return ReadArray(L, stackPos, x => (char)ChangeType(x, typeof(char)));
        }

        /// <summary>count values from stackPos, as the params array of a call.</summary>
        public static T[] ToParamsObject<T>(IntPtr L, int stackPos, int count)
        {
            T[] result = new T[Math.Max(0, count)];
            for (int i = 0; i < result.Length; i++) result[i] = (T)ChangeType(ToObject(L, stackPos + i), typeof(T));
            return result;
        }

        /// <summary>Converts a value read from Lua to the C# type a caller asks for.</summary>
        public static object ChangeType(object o, Type t)
        {
            if (t == typeof(object)) return o;
            if (o == null) return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(o)) return o;
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(o, CultureInfo.InvariantCulture));
            if (o is LuaTable table)
            {
                if (t == typeof(Vector2)) return new Vector2(F(table["x"]), F(table["y"]));
                if (t == typeof(Vector3)) return new Vector3(F(table["x"]), F(table["y"]), F(table["z"]));
                if (t == typeof(Vector4)) return new Vector4(F(table["x"]), F(table["y"]), F(table["z"]), F(table["w"]));
                if (t == typeof(Color)) return new Color(F(table["r"]), F(table["g"]), F(table["b"]), table["a"] == null ? 1f : F(table["a"]));
            }
            if (o is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
            throw new LuaException("cannot convert " + o.GetType().FullName + " to " + t.FullName);
        }

        static float F(object o) { return o == null ? 0f : Convert.ToSingle(o, CultureInfo.InvariantCulture); }

        // ---- writing ----
        static void PushTable(IntPtr L, string[] names, float[] values)
        {
            Lua lua = Of(L);
            lua.CreateTable(0, names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                lua.PushNumber(values[i]);
                lua.SetField(-2, names[i]);
            }
        }

        /// <summary>
        /// Vectors, quaternions and colours are pushed here as bare tables of numeric fields with
        /// no metatable, so Lua code cannot call methods or use operators on them. tolua# instead
        /// builds each one through its Lua-side class (Vector3, Color and so on), which gives it
        /// that class's metatable.
        /// </summary>
        public static void Push(IntPtr L, Color clr) { PushTable(L, new[] { "r", "g", "b", "a" }, new[] { clr.r, clr.g, clr.b, clr.a }); }
        public static void Push(IntPtr L, Vector2 v2) { PushTable(L, new[] { "x", "y" }, new[] { v2.x, v2.y }); }
        public static void Push(IntPtr L, Vector3 v3) { PushTable(L, new[] { "x", "y", "z" }, new[] { v3.x, v3.y, v3.z }); }
        public static void Push(IntPtr L, Vector4 v4) { PushTable(L, new[] { "x", "y", "z", "w" }, new[] { v4.x, v4.y, v4.z, v4.w }); }
        public static void Push(IntPtr L, Quaternion q) { PushTable(L, new[] { "x", "y", "z", "w" }, new[] { q.x, q.y, q.z, q.w }); }

        public static void Push(IntPtr L, Enum e)
        {
            // An enum is pushed as a plain integer, so ToObject later reads it back as a double,
            // which ChangeType turns into the enum again. tolua# pushes an enum as userdata of its
            // own type instead.
            if (e == null) Of(L).PushNil(); else Of(L).PushInteger(Convert.ToInt64(e, CultureInfo.InvariantCulture));
        }

        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            if (obj == null) Of(L).PushNil(); else LuaState.Get(L).PushObject(L, obj);
        }

        public static void Push(IntPtr L, Array array)
        {
            if (array == null) Of(L).PushNil(); else LuaState.Get(L).PushObject(L, array);
        }

        /// <summary>A delegate made from a Lua function goes back as that function.</summary>
        public static void Push(IntPtr L, Delegate ev)
        {
            if (ev == null) { Of(L).PushNil(); return; }
            if (ev.Target is LuaDelegate ld && ld.self == null && ld.func != null && ld.func.IsAlive) { ld.func.PushTo(L); return; }
            LuaState.Get(L).PushObject(L, ev);
        }

        public static void Push(IntPtr L, object obj)
        {
            Lua lua = Of(L);
            switch (obj)
            {
                case null: lua.PushNil(); return;
                case string s: lua.PushString(s); return;
                case bool b: lua.PushBoolean(b); return;
                case double d: lua.PushNumber(d); return;
                case float f: lua.PushNumber(f); return;
                case decimal m: lua.PushNumber((double)m); return;
                case int or long or short or byte or sbyte or uint or ushort or ulong or char:
                    lua.PushInteger(Convert.ToInt64(obj, CultureInfo.InvariantCulture)); return;
                case Enum e: Push(L, e); return;
                case LuaBaseRef r: r.PushTo(L); return;
                case Delegate d: Push(L, d); return;
                case Vector2 v2: Push(L, v2); return;
                case Vector3 v3: Push(L, v3); return;
                case Vector4 v4: Push(L, v4); return;
                case Quaternion q: Push(L, q); return;
                case Color c: Push(L, c); return;
                case UnityEngine.Object uo: Push(L, uo); return;
                default: LuaState.Get(L).PushObject(L, obj); return;
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null) Of(L).PushNil(); else LuaState.Get(L).PushObject(L, o);
        }

        public static void PushSealed<T>(IntPtr L, T o) { Push(L, (object)o); }

        /// <summary>A struct goes as userdata holding its own copy.</summary>
        public static void PushValue<T>(IntPtr L, T v) where T : struct { LuaState.Get(L).PushObject(L, v); }

        /// <summary>Writes a changed struct back into the userdata at stackPos.</summary>
        public static void SetBack(IntPtr L, int stackPos, object o) { LuaState.Get(L).Replace(L, stackPos, o); }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }
    }
}

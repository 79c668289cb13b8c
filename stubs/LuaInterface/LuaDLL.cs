// Stand-in for tolua#'s LuaDLL: the stack functions the binding files call, over KeraLua. The
// checking functions throw a LuaException instead of raising a Lua error, and the error functions
// return the marker that the trampoline turns into a Lua error.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        static Lua Of(IntPtr L) { return LuaState.LuaOf(L); }

        public static int lua_gettop(IntPtr luaState) { return Of(luaState).GetTop(); }
        public static void lua_pushinteger(IntPtr L, int n) { Of(L).PushInteger(n); }
        public static void lua_pushinteger(IntPtr L, long n) { Of(L).PushInteger(n); }
        public static void lua_pushnumber(IntPtr luaState, double number) { Of(luaState).PushNumber(number); }
        public static void lua_pushboolean(IntPtr luaState, bool value) { Of(luaState).PushBoolean(value); }
        public static void lua_pushnil(IntPtr luaState) { Of(luaState).PushNil(); }
        public static void lua_pushstring(IntPtr luaState, string str)
        {
            if (str == null) Of(luaState).PushNil(); else Of(luaState).PushString(str);
        }
        public static bool lua_toboolean(IntPtr luaState, int idx) { return Of(luaState).ToBoolean(idx); }
        public static double lua_tonumber(IntPtr luaState, int idx) { return Of(luaState).ToNumber(idx); }
        public static long tolua_toint64(IntPtr luaState, int stackPos) { return (long)Of(luaState).ToNumber(stackPos); }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            Lua lua = Of(L);
            if (!lua.IsNumber(stackPos)) throw new LuaException(TypeError(lua, stackPos, "number"));
            return lua.ToNumber(stackPos);
        }

        public static bool luaL_checkboolean(IntPtr luaState, int index)
        {
            Lua lua = Of(luaState);
            if (lua.Type(index) != LuaType.Boolean) throw new LuaException(TypeError(lua, index, "boolean"));
            return lua.ToBoolean(index);
        }

        internal static string TypeError(Lua lua, int pos, string expected)
        {
            return "bad argument #" + pos + " (" + expected + " expected, got " + lua.TypeName(lua.Type(pos)) + ")";
        }

        /// <summary>Raises message as a Lua error (through the trampoline).</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            return LuaState.Get(L).PushError(L, message);
        }

        public static int toluaL_exception(IntPtr L, Exception e)
        {
            return luaL_throw(L, e.Message);
        }

        /// <summary>A failure on a nil receiver reports msg; any other reports the exception.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o, string msg)
        {
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        public static int toluaL_exception(IntPtr L, Exception e, string msg)
        {
            return luaL_throw(L, msg ?? e.Message);
        }
    }
}

/*
 * Exposes the ClickGame component to Lua. Register declares it with MonoBehaviour as base, then
 * binds Lua equality, string conversion and a read-write integer clicktag property to the static
 * callbacks below. Each callback reads its arguments from the Lua stack and returns how many
 * results it pushed.
 */
using System;

using LuaInterface;

using BraroRel.view;

public class BraroRel_view_ClickGameWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must come after BeginClass and before EndClass,
		// because they attach to the class opened here.
		L.BeginClass(typeof(ClickGame), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("clicktag", get_clicktag, set_clicktag);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clicktag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ClickGame obj = (ClickGame)o;
			int ret = obj.clicktag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clicktag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clicktag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ClickGame obj = (ClickGame)o;
			// The Lua number arrives as a double, and the cast truncates toward zero, so 3.9
			// becomes 3 and -2.7 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.clicktag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clicktag on a nil value");
		}
	}
}

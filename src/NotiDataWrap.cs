/*
 * Exposes NotiData to Lua as a plain System.Object subclass. NotiData.New builds an instance, and
 * the two fields are registered as variables backed by getter and setter callbacks. The field
 * callbacks read self from slot 1 without a type check and cast it, so a nil or wrong-typed
 * receiver shows up as a caught exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds NotiData for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class NotiDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NotiData), typeof(System.Object));
		L.RegFunction("New", _CreateNotiData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("evName", get_evName, set_evName);
		L.RegVar("evParam", get_evParam, set_evParam);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNotiData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New is called without self, so count 2 means name and param. Any other count,
			// including a bare New(), raises the ctor error.
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// ToVarObject accepts any Lua value for the parameter, unlike the name, which is
				// checked as a string.
				object arg1 = ToLua.ToVarObject(L, 2);
				NotiData obj = new NotiData(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NotiData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_evName(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 held, together with
		// a field-specific message, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NotiData obj = (NotiData)o;
			string ret = obj.evName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_evParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NotiData obj = (NotiData)o;
			object ret = obj.evParam;
			// evParam is typed object, so ToLua.Push picks the Lua representation from the runtime
			// type of the value it holds.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_evName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NotiData obj = (NotiData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.evName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_evParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NotiData obj = (NotiData)o;
			// Any Lua value may be stored here, matching what the constructor accepts for param.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.evParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evParam on a nil value");
		}
	}
}

/*
 * Exposes LuaFramework.LocalizationManager to Lua. Get maps one string to a string, GetCountry
 * returns a string, and CurrentLanguage can be read like a field.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.LocalizationManager for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_LocalizationManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LocalizationManager), typeof(Manager));
		L.RegFunction("Get", Get);
		L.RegFunction("GetCountry", GetCountry);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes CurrentLanguage read-only from Lua.
		L.RegVar("CurrentLanguage", get_CurrentLanguage, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LocalizationManager obj = (LuaFramework.LocalizationManager)ToLua.CheckObject<LuaFramework.LocalizationManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Get's string is pushed as the call's single return value.
			string o = obj.Get(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCountry(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LocalizationManager obj = (LuaFramework.LocalizationManager)ToLua.CheckObject<LuaFramework.LocalizationManager>(L, 1);
			string o = obj.GetCountry();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentLanguage(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject is used instead of CheckObject, so a nil receiver gives null here. The
			// property read below then throws into the catch.
			o = ToLua.ToObject(L, 1);
			LuaFramework.LocalizationManager obj = (LuaFramework.LocalizationManager)o;
			string ret = obj.CurrentLanguage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is still null, Lua gets this nil-index message instead of the raw exception
			// text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentLanguage on a nil value");
		}
	}
}

/*
 * Binds the event calls of LuaFramework.InputManager for Lua. AddEvent takes a string, a
 * GameObject and a Lua function. RemoveEvent takes the same string and GameObject without the
 * function. ClearEvents and ResetEasyTouch take nothing but the object. None of them pushes a
 * result.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.InputManager for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_InputManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.InputManager), typeof(Manager));
		L.RegFunction("ResetEasyTouch", ResetEasyTouch);
		L.RegFunction("AddEvent", AddEvent);
		L.RegFunction("RemoveEvent", RemoveEvent);
		L.RegFunction("ClearEvents", ClearEvents);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetEasyTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.InputManager obj = (LuaFramework.InputManager)ToLua.CheckObject<LuaFramework.InputManager>(L, 1);
			obj.ResetEasyTouch();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEvent(IntPtr L)
	{
		try
		{
			// Four values are needed, in order: the object, a string, a GameObject and a Lua
			// function. A wrong count or type is a Lua error.
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.InputManager obj = (LuaFramework.InputManager)ToLua.CheckObject<LuaFramework.InputManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
			// CheckLuaFunction wraps the Lua function in a LuaFunction reference that the C# side
			// can keep after this callback returns.
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.AddEvent(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEvent(IntPtr L)
	{
		try
		{
			// Three values are needed: the object, a string and a GameObject, the same shape as
			// AddEvent without the function.
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.InputManager obj = (LuaFramework.InputManager)ToLua.CheckObject<LuaFramework.InputManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
			obj.RemoveEvent(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEvents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.InputManager obj = (LuaFramework.InputManager)ToLua.CheckObject<LuaFramework.InputManager>(L, 1);
			obj.ClearEvents();
			return 0;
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
			// Unity equality decides __eq. A value that is not a Unity object fails the cast and
			// becomes a Lua error.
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
}

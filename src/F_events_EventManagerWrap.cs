/*
 * Lua bridge for EventManager: listeners arrive as Lua functions converted to ManyParamsAction
 * delegates, and Dispatch gathers its trailing Lua values into an object array. Each callback
 * checks its arguments, calls the manager, returns the number of values pushed, and turns C#
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds F.events.EventManager for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class F_events_EventManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(F.events.EventManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("addListener", addListener);
		L.RegFunction("removeListener", removeListener);
		L.RegFunction("Dispatch", Dispatch);
		L.RegFunction("clearAll", clearAll);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			F.events.EventManager obj = (F.events.EventManager)ToLua.CheckObject<F.events.EventManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The Lua function in slot 3 becomes a ManyParamsAction, so it receives Dispatch's
			// extra arguments as a single object array.
			F.events.EventManager.ManyParamsAction arg1 = (F.events.EventManager.ManyParamsAction)ToLua.CheckDelegate<F.events.EventManager.ManyParamsAction>(L, 3);
			obj.addListener(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int removeListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			F.events.EventManager obj = (F.events.EventManager)ToLua.CheckObject<F.events.EventManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			F.events.EventManager.ManyParamsAction arg1 = (F.events.EventManager.ManyParamsAction)ToLua.CheckDelegate<F.events.EventManager.ManyParamsAction>(L, 3);
			obj.removeListener(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispatch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch is variadic: slots 1 and 2 must hold an EventManager and a string, and the
			// count-2 values from slot 3 on become args. With exactly two arguments the array is
			// empty, and with fewer than two the else branch raises a Lua error.
			if (count >= 2 && TypeChecker.CheckTypes<F.events.EventManager, string>(L, 1) && TypeChecker.CheckParamsType<object>(L, 3, count - 2))
			{
				F.events.EventManager obj = (F.events.EventManager)ToLua.CheckObject<F.events.EventManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// For mgr:Dispatch("x", 1, "a") the count is 4, so the two values from slot 3
				// onward become args.
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				obj.Dispatch(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: F.events.EventManager.Dispatch");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clearAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			F.events.EventManager obj = (F.events.EventManager)ToLua.CheckObject<F.events.EventManager>(L, 1);
			// clearAll drops every event name at once, whereas removeListener removes one delegate
			// from one name.
			obj.clearAll();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed manager
			// counts as equal to null.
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

/*
 * Publishes four static getters of LuaFramework.LuaHelper in a Lua table named LuaHelper. Each
 * getter returns one manager object: the event, network, panel or data manager.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.LuaHelper for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_LuaHelperWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs builds a plain table of functions with no class behind it, so the
		// getters are called with a dot.
		L.BeginStaticLibs("LuaHelper");
		L.RegFunction("GetEventManager", GetEventManager);
		L.RegFunction("GetNetManager", GetNetManager);
		L.RegFunction("GetPanelManager", GetPanelManager);
		L.RegFunction("GetDataManager", GetDataManager);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEventManager(IntPtr L)
	{
		try
		{
			// The getter takes zero arguments, so a colon call, which passes the table as an
			// argument, fails here.
			ToLua.CheckArgsCount(L, 0);
			F.events.EventManager o = LuaFramework.LuaHelper.GetEventManager();
			// The manager is pushed as a single value, so other code can call its bound methods
			// with a colon.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNetManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.NetworkManager o = LuaFramework.LuaHelper.GetNetManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPanelManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.PanelManager o = LuaFramework.LuaHelper.GetPanelManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.DataManager o = LuaFramework.LuaHelper.GetDataManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

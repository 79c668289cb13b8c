/*
 * Makes the methods of LuaFramework.FacebookManager callable from Lua on the manager object.
 * FBRequest also takes one string; every other method takes only the object in slot 1. IsLoggedIn
 * is the only method that hands a value back, a boolean. The rest return nothing to Lua, and a C#
 * exception in any of them becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.FacebookManager for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_FacebookManagerWrap
{
	public static void Register(LuaState L)
	{
		// Manager is given as the base, so Lua lookups for members not bound here fall back to the
		// Manager binding.
		L.BeginClass(typeof(LuaFramework.FacebookManager), typeof(Manager));
		L.RegFunction("FBInit", FBInit);
		L.RegFunction("FBGetAPPLinkUrl", FBGetAPPLinkUrl);
		L.RegFunction("FBLogin", FBLogin);
		L.RegFunction("FBLogout", FBLogout);
		L.RegFunction("IsLoggedIn", IsLoggedIn);
		L.RegFunction("FBInvite", FBInvite);
		L.RegFunction("FBRequest", FBRequest);
		L.RegFunction("FBGetFriends", FBGetFriends);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBInit(IntPtr L)
	{
		try
		{
			// Exactly one stack value is allowed, the object itself. A dot call without the
			// object, or a call with extra arguments, is a Lua error.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			obj.FBInit();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBGetAPPLinkUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			obj.FBGetAPPLinkUrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			obj.FBLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBLogout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			obj.FBLogout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLoggedIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			// The C# bool becomes a Lua boolean and is the call's single result.
			bool o = obj.IsLoggedIn();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBInvite(IntPtr L)
	{
		try
		{
			// FBInvite, like FBInit, FBLogin, FBLogout and FBGetFriends, takes only the object.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			obj.FBInvite();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBRequest(IntPtr L)
	{
		try
		{
			// Two values are needed: the object and the string handed to FBRequest.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.FBRequest(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FBGetFriends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.FacebookManager obj = (LuaFramework.FacebookManager)ToLua.CheckObject<LuaFramework.FacebookManager>(L, 1);
			obj.FBGetFriends();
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
			// __eq compares through Unity's Object equality, so an object Unity has destroyed
			// equals nil.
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

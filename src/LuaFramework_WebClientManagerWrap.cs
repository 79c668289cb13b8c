/*
 * Exposes WebClientManager to Lua, with Manager as its base. StartDownloadFile is an instance call
 * taking two strings, two Lua callbacks and a number. GetTimeStamp is static and picks between two
 * C# overloads by how many arguments Lua passed.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.WebClientManager for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_WebClientManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.WebClientManager), typeof(Manager));
		L.RegFunction("StartDownloadFile", StartDownloadFile);
		L.RegFunction("GetTimeStamp", GetTimeStamp);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartDownloadFile(IntPtr L)
	{
		try
		{
			// The six slots are self, two strings, a callback, a number narrowed from Lua's double
			// to float, and a second callback. Both Lua functions are turned into Action<NotiData>
			// delegates, so C# code can invoke them with a NotiData.
			ToLua.CheckArgsCount(L, 6);
			LuaFramework.WebClientManager obj = (LuaFramework.WebClientManager)ToLua.CheckObject<LuaFramework.WebClientManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Action<NotiData> arg2 = (System.Action<NotiData>)ToLua.CheckDelegate<System.Action<NotiData>>(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			System.Action<NotiData> arg4 = (System.Action<NotiData>)ToLua.CheckDelegate<System.Action<NotiData>>(L, 6);
			obj.StartDownloadFile(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTimeStamp(IntPtr L)
	{
		try
		{
			// GetTimeStamp is static, so there is no self slot. No arguments gives count 0 and the
			// parameterless overload, one boolean gives count 1, and anything else, such as two
			// arguments, reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				long o = LuaFramework.WebClientManager.GetTimeStamp();
				// The long result is pushed as a Lua integer, and returning 1 tells Lua that one
				// value was produced.
				LuaDLL.lua_pushinteger(L, (long)o);
				return 1;
			}
			else if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				long o = LuaFramework.WebClientManager.GetTimeStamp(arg0);
				LuaDLL.lua_pushinteger(L, (long)o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.WebClientManager.GetTimeStamp");
			}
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
}

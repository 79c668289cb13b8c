/*
 * Exposes the methods of LuaFramework.DataCountRequest to Lua. Register builds the class table
 * once, and each static callback reads its arguments off the Lua stack, calls the C# method and
 * returns how many values it pushed. Instance methods expect the object in stack slot 1, where a
 * colon call puts it. createForm is static and takes only its own arguments. createHeader and
 * createForm build the HeaderData and WWWForm values that the Post methods take in slots 3 and 4.
 * A C# exception in any callback is turned into a Lua error rather than passed back into native
 * code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.DataCountRequest for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_DataCountRequestWrap
{
	public static void Register(LuaState L)
	{
		// Naming Manager as the base lets a DataCountRequest reached from Lua find members bound
		// for Manager without binding them again here.
		L.BeginClass(typeof(LuaFramework.DataCountRequest), typeof(Manager));
		L.RegFunction("createHeader", createHeader);
		L.RegFunction("createForm", createForm);
		L.RegFunction("Post", Post);
		L.RegFunction("Post1", Post1);
		L.RegFunction("Post2", Post2);
		// __eq and __tostring are metamethods, so Lua's == and tostring on these objects run
		// op_Equality and the shared ToString helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a method that native Lua may call through a function pointer,
	/// which AOT builds such as IL2CPP require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int createHeader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slot 1 must be the object and every slot after it a string. For example,
			// obj:createHeader("a", "b") gives count 3 and passes a two-element array.
			if (count >= 1 && TypeChecker.CheckTypes<LuaFramework.DataCountRequest>(L, 1) && TypeChecker.CheckParamsType<string>(L, 2, count - 1))
			{
				LuaFramework.DataCountRequest obj = (LuaFramework.DataCountRequest)ToLua.CheckObject<LuaFramework.DataCountRequest>(L, 1);
				// ToParamsObject collects count - 1 values, starting at slot 2, into one string
				// array.
				string[] arg0 = ToLua.ToParamsObject<string>(L, 2, count - 1);
				LuaFramework.DataCountRequest.HeaderData o = obj.createHeader(arg0);
				// The HeaderData goes back to Lua as one value, which Post, Post1 and Post2 each
				// read from slot 3.
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Wrong types, or a call without the object, end in a Lua error that names the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.DataCountRequest.createHeader");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int createForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The single-table form is tested first. A lone table argument fails the string check
			// below, so it can only reach createForm(LuaTable).
			if (count == 1 && TypeChecker.CheckTypes<LuaInterface.LuaTable>(L, 1))
			{
				LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
				UnityEngine.WWWForm o = LuaFramework.DataCountRequest.createForm(arg0);
				// The WWWForm returned here is the type Post expects in slot 4.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count >= 0 && TypeChecker.CheckParamsType<string>(L, 1, count - 0))
			{
				string[] arg0 = ToLua.ToParamsObject<string>(L, 1, count - 0);
				UnityEngine.WWWForm o = LuaFramework.DataCountRequest.createForm(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.DataCountRequest.createForm");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Post(IntPtr L)
	{
		try
		{
			// Exactly five stack values are accepted: the object, a string, a HeaderData, a
			// WWWForm and a callback. Any other count is a Lua error raised before Post runs.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.DataCountRequest obj = (LuaFramework.DataCountRequest)ToLua.CheckObject<LuaFramework.DataCountRequest>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.DataCountRequest.HeaderData arg1 = (LuaFramework.DataCountRequest.HeaderData)ToLua.CheckObject<LuaFramework.DataCountRequest.HeaderData>(L, 3);
			UnityEngine.WWWForm arg2 = (UnityEngine.WWWForm)ToLua.CheckObject<UnityEngine.WWWForm>(L, 4);
			// CheckDelegate wraps the Lua function in slot 5 as an Action<DownloadHandler>
			// delegate.
			System.Action<UnityEngine.Networking.DownloadHandler> arg3 = (System.Action<UnityEngine.Networking.DownloadHandler>)ToLua.CheckDelegate<System.Action<UnityEngine.Networking.DownloadHandler>>(L, 5);
			obj.Post(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Post1(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The four fixed parameters come first, and the trailing strings start at slot 5. With
			// six stack values, count - 4 = 2 strings reach Post1.
			if (count >= 4 && TypeChecker.CheckTypes<LuaFramework.DataCountRequest, string, LuaFramework.DataCountRequest.HeaderData, System.Action<UnityEngine.Networking.DownloadHandler>>(L, 1) && TypeChecker.CheckParamsType<string>(L, 5, count - 4))
			{
				LuaFramework.DataCountRequest obj = (LuaFramework.DataCountRequest)ToLua.CheckObject<LuaFramework.DataCountRequest>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				LuaFramework.DataCountRequest.HeaderData arg1 = (LuaFramework.DataCountRequest.HeaderData)ToLua.CheckObject<LuaFramework.DataCountRequest.HeaderData>(L, 3);
				System.Action<UnityEngine.Networking.DownloadHandler> arg2 = (System.Action<UnityEngine.Networking.DownloadHandler>)ToLua.CheckDelegate<System.Action<UnityEngine.Networking.DownloadHandler>>(L, 4);
				string[] arg3 = ToLua.ToParamsObject<string>(L, 5, count - 4);
				obj.Post1(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.DataCountRequest.Post1");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Post2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.DataCountRequest obj = (LuaFramework.DataCountRequest)ToLua.CheckObject<LuaFramework.DataCountRequest>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.DataCountRequest.HeaderData arg1 = (LuaFramework.DataCountRequest.HeaderData)ToLua.CheckObject<LuaFramework.DataCountRequest.HeaderData>(L, 3);
			// Post2 differs from Post only in reading slot 4 as a Lua table instead of a WWWForm.
			LuaInterface.LuaTable arg2 = ToLua.CheckLuaTable(L, 4);
			System.Action<UnityEngine.Networking.DownloadHandler> arg3 = (System.Action<UnityEngine.Networking.DownloadHandler>)ToLua.CheckDelegate<System.Action<UnityEngine.Networking.DownloadHandler>>(L, 5);
			obj.Post2(arg0, arg1, arg2, arg3);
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
			// Both sides are cast to UnityEngine.Object, so Unity's own == decides. A destroyed
			// object then compares equal to nil, and a value that is not a Unity object fails the
			// cast and becomes a Lua error.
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

/*
 * Exposes JalvoLia.ViewFactory to Lua. Register builds the class table, and each static callback
 * checks its string or Transform arguments on the Lua stack, calls ViewFactory and pushes any
 * result back. C# exceptions become Lua errors, and Get picks its overload by argument count.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds JalvoLia.ViewFactory for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class JalvoLia_ViewFactoryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JalvoLia.ViewFactory), typeof(System.Object));
		L.RegFunction("Create", Create);
		L.RegFunction("Get", Get);
		L.RegFunction("loadView", loadView);
		L.RegFunction("clearAll", clearAll);
		L.RegFunction("New", _CreateJalvoLia_ViewFactory);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateJalvoLia_ViewFactory(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a New with no arguments builds an instance; any arguments raise the 'invalid
			// arguments' Lua error.
			if (count == 0)
			{
				JalvoLia.ViewFactory obj = new JalvoLia.ViewFactory();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: JalvoLia.ViewFactory.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckString and CheckObject raise a Lua error when index 1 is not a string or index
			// 2 is not a Transform. The UnityEngine.Object result is then pushed back.
			string arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Object o = JalvoLia.ViewFactory.Create(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One string calls Get(string) and two strings call Get(string, string); any other
			// count raises a Lua error. The object result is pushed according to its runtime type.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				object o = JalvoLia.ViewFactory.Get(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				object o = JalvoLia.ViewFactory.Get(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.ViewFactory.Get");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int loadView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Takes exactly two strings and pushes nothing back.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			JalvoLia.ViewFactory.loadView(arg0, arg1);
			return 0;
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
			// Takes no arguments; passing any raises a Lua error from CheckArgsCount.
			ToLua.CheckArgsCount(L, 0);
			JalvoLia.ViewFactory.clearAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

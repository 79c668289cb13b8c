/*
 * Gives Lua the persistence calls of LuaFramework.DataManager: save and load by string key for
 * int, float, string and boolean values, plus deleting one key or all of them. Each callback
 * checks the exact stack size and reads the object from slot 1, as a colon call places it. It then
 * converts the remaining Lua values to the C# parameter types. Only the Load methods push a
 * result, one value each. Exceptions from the manager come back to Lua as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.DataManager for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_DataManagerWrap
{
	public static void Register(LuaState L)
	{
		// With Manager as the base, Lua lookups on a DataManager can reach members inherited from
		// Manager.
		L.BeginClass(typeof(LuaFramework.DataManager), typeof(Manager));
		L.RegFunction("SaveInt", SaveInt);
		L.RegFunction("LoadInt", LoadInt);
		L.RegFunction("SaveFloat", SaveFloat);
		L.RegFunction("LoadFloat", LoadFloat);
		L.RegFunction("SaveString", SaveString);
		L.RegFunction("LoadString", LoadString);
		L.RegFunction("SaveBoolean", SaveBoolean);
		L.RegFunction("LoadBoolean", LoadBoolean);
		L.RegFunction("DeleteAll", DeleteAll);
		L.RegFunction("DeleteKey", DeleteKey);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveInt(IntPtr L)
	{
		try
		{
			// Three stack values are needed: the object, the key and the value. Any other count is
			// a Lua error, and nothing is saved.
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Lua numbers arrive as double and the cast truncates toward zero, so 3.7 saves 3 and
			// -3.7 saves -3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SaveInt(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadInt(IntPtr L)
	{
		try
		{
			// Each Load call takes two values, the object and the key, and returns exactly one
			// value.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.LoadInt(arg0);
			// The int result is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The double is narrowed to float here, so 0.1 becomes the nearest float,
			// 0.100000001490116...
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SaveFloat(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			float o = obj.LoadFloat(arg0);
			// The float is widened back to a Lua number, so it keeps only float precision.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SaveString(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.LoadString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveBoolean(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean requires an actual Lua boolean in slot 3 rather than treating any
			// value as truthy.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SaveBoolean(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadBoolean(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.LoadBoolean(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteAll(IntPtr L)
	{
		try
		{
			// Only the object is passed, because DeleteAll takes no key.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			obj.DeleteAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DataManager obj = (LuaFramework.DataManager)ToLua.CheckObject<LuaFramework.DataManager>(L, 1);
			// DeleteKey takes the same kind of key string that the Save and Load calls use.
			string arg0 = ToLua.CheckString(L, 2);
			obj.DeleteKey(arg0);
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
			// As in the other manager bindings, __eq goes through Unity's Object equality, so a
			// destroyed object equals nil.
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

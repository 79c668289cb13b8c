/*
 * Each static function is a Lua C callback: it checks the argument count on the Lua stack, reads
 * self from slot 1 and the arguments after it, calls the matching DataContainer member, pushes any
 * result and returns how many values it pushed. A C# exception is turned into a Lua error by
 * toluaL_exception rather than escaping into native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds F.data.DataContainer for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class F_data_DataContainerWrap
{
	public static void Register(LuaState L)
	{
		// The names given to RegFunction are the ones Lua code calls; System.Object is passed as
		// the base type.
		L.BeginClass(typeof(F.data.DataContainer), typeof(System.Object));
		L.RegFunction("getInstance", getInstance);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("Contains", Contains);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("save", save);
		L.RegFunction("clear", clear);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			// getInstance is called without a self, so the count is zero; whatever
			// DataContainer.getInstance returns is pushed as a Lua object.
			ToLua.CheckArgsCount(L, 0);
			F.data.DataContainer o = F.data.DataContainer.getInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			F.data.DataContainer obj = (F.data.DataContainer)ToLua.CheckObject<F.data.DataContainer>(L, 1);
			// ToVarObject accepts any Lua value, so keys and values are not type-checked here and
			// reach SetValue as object.
			object arg0 = ToLua.ToVarObject(L, 2);
			object arg1 = ToLua.ToVarObject(L, 3);
			obj.SetValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.data.DataContainer obj = (F.data.DataContainer)ToLua.CheckObject<F.data.DataContainer>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			object o = obj.GetValue(arg0);
			// ToLua.Push converts o according to its runtime type, and returning 1 tells Lua that
			// one value was pushed.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.data.DataContainer obj = (F.data.DataContainer)ToLua.CheckObject<F.data.DataContainer>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			bool o = obj.Contains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.data.DataContainer obj = (F.data.DataContainer)ToLua.CheckObject<F.data.DataContainer>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			bool o = obj.ContainsValue(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int save(IntPtr L)
	{
		try
		{
			// save and clear take only self, so the count is 1 and they return 0 values.
			ToLua.CheckArgsCount(L, 1);
			F.data.DataContainer obj = (F.data.DataContainer)ToLua.CheckObject<F.data.DataContainer>(L, 1);
			obj.save();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			F.data.DataContainer obj = (F.data.DataContainer)ToLua.CheckObject<F.data.DataContainer>(L, 1);
			obj.clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes the VBlock component to Lua, with MonoBehaviour as base. Id is read-only. Three array
 * fields, holding VGroup, Renderer and SpriteMeshInstance elements, are readable and writable.
 * Getters push the whole array with ToLua.Push. Setters build a C# array from the Lua value at
 * slot 2 and assign it to the field. Each callback returns the number of values it pushed.
 */
using System;

using LuaInterface;

using BraroRel.view;

using UnityEngine;

using Anima2D;

public class BraroRel_view_VBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VBlock), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter leaves Id without a write callback, so Lua can read the field
		// but no assignment from Lua is bound to it.
		L.RegVar("Id", get_Id, null);
		L.RegVar("GropuList", get_GropuList, set_GropuList);
		L.RegVar("ModelList", get_ModelList, set_ModelList);
		L.RegVar("BonelList", get_BonelList, set_BonelList);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			int ret = obj.Id;
			// Id is pushed as a Lua integer and counted as one return value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GropuList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			VGroup[] ret = obj.GropuList;
			// The array goes onto the stack as a single value, so the getter returns 1 whatever
			// the array's length.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GropuList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			Renderer[] ret = obj.ModelList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BonelList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			SpriteMeshInstance[] ret = obj.BonelList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BonelList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GropuList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			// CheckObjectArray converts the Lua value at slot 2 into a VGroup[] and raises an
			// error when it cannot. On success the field is replaced by that array, not merged
			// with the old one.
			VGroup[] arg0 = ToLua.CheckObjectArray<VGroup>(L, 2);
			obj.GropuList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GropuList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			// The same conversion applies with Renderer elements; a value that cannot become a
			// Renderer[] leaves ModelList unchanged.
			Renderer[] arg0 = ToLua.CheckObjectArray<Renderer>(L, 2);
			obj.ModelList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BonelList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VBlock obj = (VBlock)o;
			SpriteMeshInstance[] arg0 = ToLua.CheckObjectArray<SpriteMeshInstance>(L, 2);
			obj.BonelList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BonelList on a nil value");
		}
	}
}

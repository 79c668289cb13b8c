/*
 * Exposes JalvoLia.view.OriginalSortingOrder, a MonoBehaviour, to Lua: a static AddComponent that
 * takes a GameObject, Unity's equality for __eq, and the instance field sortingOrder. The field
 * callbacks read the component from index 1, and when no object is found there they report a Lua
 * error about indexing nil.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds JalvoLia.view.OriginalSortingOrder for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class JalvoLia_view_OriginalSortingOrderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JalvoLia.view.OriginalSortingOrder), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddComponent", AddComponent);
		// __eq uses UnityEngine.Object's == operator, so Lua comparisons follow Unity's rules,
		// under which a destroyed object equals null.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("sortingOrder", get_sortingOrder, set_sortingOrder);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			// The component that AddComponent returns for the GameObject is pushed back to Lua.
			JalvoLia.view.OriginalSortingOrder o = JalvoLia.view.OriginalSortingOrder.AddComponent(arg0);
			ToLua.Push(L, o);
			return 1;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sortingOrder(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which can
		// then report indexing a nil value when nothing was found at index 1.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.OriginalSortingOrder obj = (JalvoLia.view.OriginalSortingOrder)o;
			int ret = obj.sortingOrder;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sortingOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.OriginalSortingOrder obj = (JalvoLia.view.OriginalSortingOrder)o;
			// The new value comes from index 2 and is truncated to int, so assigning 4.7 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sortingOrder = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}
}

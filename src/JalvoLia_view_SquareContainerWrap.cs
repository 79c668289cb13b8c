/*
 * Exposes a SquareContainer's three mouse callbacks to Lua as read-write fields, and gives Lua
 * equality and tostring for the object. Register builds the class table once against a LuaState.
 * After that, each getter or setter runs when Lua reads or assigns a field; it takes the container
 * from stack slot 1 and, for setters, the new value from slot 2. The callbacks are Action<int,
 * int> delegates, so a function assigned from Lua is invoked with two integers. Each stack
 * function catches exceptions and raises them as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds JalvoLia.view.SquareContainer for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class JalvoLia_view_SquareContainerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass links this table to the MonoBehaviour binding, so members not registered here
		// are looked up on the base; every RegFunction and RegVar must fall between it and
		// EndClass.
		L.BeginClass(typeof(JalvoLia.view.SquareContainer), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so Lua reads and assignments of onMouseDown run the
		// functions below rather than touching a table field.
		L.RegVar("onMouseDown", get_onMouseDown, set_onMouseDown);
		L.RegVar("onMouseUp", get_onMouseUp, set_onMouseUp);
		L.RegVar("onMouseDrag", get_onMouseDrag, set_onMouseDrag);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method in ahead-of-time builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are cast to UnityEngine.Object so Unity's overloaded == decides, which
			// counts a destroyed container as equal to a null argument; a non-Object argument
			// fails the cast and becomes a Lua error.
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
	static int get_onMouseDown(IntPtr L)
	{
		// o sits outside the try so the catch can hand it, with a message naming the field, to the
		// error helper; a nil receiver leaves obj null and makes the field read throw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.SquareContainer obj = (JalvoLia.view.SquareContainer)o;
			System.Action<int, int> ret = obj.onMouseDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onMouseUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.SquareContainer obj = (JalvoLia.view.SquareContainer)o;
			System.Action<int, int> ret = obj.onMouseUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onMouseDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.SquareContainer obj = (JalvoLia.view.SquareContainer)o;
			System.Action<int, int> ret = obj.onMouseDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMouseDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.SquareContainer obj = (JalvoLia.view.SquareContainer)o;
			// Assigning replaces whatever delegate the container held before rather than adding to
			// it.
			System.Action<int, int> arg0 = (System.Action<int, int>)ToLua.CheckDelegate<System.Action<int, int>>(L, 2);
			obj.onMouseDown = arg0;
			// Setters return 0 because they push nothing onto the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMouseUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.SquareContainer obj = (JalvoLia.view.SquareContainer)o;
			System.Action<int, int> arg0 = (System.Action<int, int>)ToLua.CheckDelegate<System.Action<int, int>>(L, 2);
			obj.onMouseUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMouseDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JalvoLia.view.SquareContainer obj = (JalvoLia.view.SquareContainer)o;
			System.Action<int, int> arg0 = (System.Action<int, int>)ToLua.CheckDelegate<System.Action<int, int>>(L, 2);
			obj.onMouseDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMouseDrag on a nil value");
		}
	}
}

/*
 * Exposes Element to Lua through tolua#. Register builds Element's class table between BeginClass
 * and EndClass: two method callbacks, the equality and tostring metamethods, and a getter/setter
 * pair for each of two properties. Each callback reads its arguments from the Lua stack, calls the
 * Element member, pushes any result, and returns how many values it pushed. Exceptions are turned
 * into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Element for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class ElementWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links Element's table to its parent's, so members
		// registered for MonoBehaviour are also reachable from Lua.
		L.BeginClass(typeof(Element), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetPreviewObjActive", SetPreviewObjActive);
		L.RegFunction("getPreviewObj", getPreviewObj);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ElementId", get_ElementId, set_ElementId);
		L.RegVar("IsCanChangeSkin", get_IsCanChangeSkin, set_IsCanChangeSkin);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPreviewObjActive(IntPtr L)
	{
		try
		{
			// Self comes first, as in obj:SetPreviewObjActive(true). luaL_checkboolean raises a
			// Lua error for a non-boolean second argument.
			ToLua.CheckArgsCount(L, 2);
			Element obj = (Element)ToLua.CheckObject<Element>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetPreviewObjActive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getPreviewObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Element obj = (Element)ToLua.CheckObject<Element>(L, 1);
			UnityEngine.GameObject o = obj.getPreviewObj();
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
			// ToObject does no type check, so an Element can be compared with any
			// UnityEngine.Object. The == below is UnityEngine.Object's operator.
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
	static int get_ElementId(IntPtr L)
	{
		object o = null;

		try
		{
			// The property accessors cast instead of calling CheckObject. For a nil or wrong self,
			// the cast or member access throws, and o lets toluaL_exception give the nil-index
			// message.
			o = ToLua.ToObject(L, 1);
			Element obj = (Element)o;
			int ret = obj.ElementId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ElementId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCanChangeSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Element obj = (Element)o;
			bool ret = obj.IsCanChangeSkin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanChangeSkin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ElementId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Element obj = (Element)o;
			// luaL_checknumber returns a double, and the int cast truncates toward zero, so 3.7 is
			// stored as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ElementId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ElementId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCanChangeSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Element obj = (Element)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCanChangeSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanChangeSkin on a nil value");
		}
	}
}

/*
 * Exposes the River component to Lua, registered with MonoBehaviour as its base. Two methods pass
 * a Lua color on to the component's SetRiver2Color and SetRiver3Color. Five fields, four
 * MeshRenderer references and one GameObject, get getter and setter callbacks. Every callback
 * takes the River instance at stack slot 1 and any value at slot 2. It returns the count of values
 * it pushed back to Lua: one for getters and equality, zero for setters and the color methods.
 * Exceptions are caught and handed to toluaL_exception, so none escape the callback.
 */
using System;

using LuaInterface;

using BraroRel.view;

using UnityEngine;

public class BraroRel_view_RiverWrap
{
	public static void Register(LuaState L)
	{
		// Registrations between this call and EndClass all attach to River; anything registered
		// after EndClass does not.
		L.BeginClass(typeof(River), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetRiver2Color", SetRiver2Color);
		L.RegFunction("SetRiver3Color", SetRiver3Color);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("river1", get_river1, set_river1);
		L.RegVar("river2", get_river2, set_river2);
		L.RegVar("heAn1", get_heAn1, set_heAn1);
		L.RegVar("heAn2", get_heAn2, set_heAn2);
		L.RegVar("pubu", get_pubu, set_pubu);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRiver2Color(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, the component and the color. A call with more or
			// fewer fails here, before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<River> rejects a slot-1 value that is not a River. The field callbacks
			// instead use ToObject with a plain cast, so there a wrong type surfaces as an
			// InvalidCastException caught by their catch block.
			River obj = (River)ToLua.CheckObject<River>(L, 1);
			// The color at slot 2 is converted to a UnityEngine.Color value before the call, so
			// the component receives a C# struct rather than a Lua value.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SetRiver2Color(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRiver3Color(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			River obj = (River)ToLua.CheckObject<River>(L, 1);
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SetRiver3Color(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are treated as UnityEngine.Object so the comparison uses Unity's
			// overloaded ==. Under it, a destroyed component compares equal to null, which plain
			// reference equality would not do.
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
	static int get_river1(IntPtr L)
	{
		object o = null;
		try
		{
			// o is assigned before the cast so that, if the cast or the field read throws, the
			// catch block can pass the raw slot-1 value to toluaL_exception. The message passed
			// with it names the field being accessed.
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer ret = obj.river1;
			// One value is pushed, so the getter returns 1 even when the field holds no renderer.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index river1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_river2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer ret = obj.river2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index river2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heAn1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer ret = obj.heAn1;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heAn1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heAn2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer ret = obj.heAn2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heAn2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pubu(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			UnityEngine.GameObject ret = obj.pubu;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pubu on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_river1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			// CheckObject rejects a slot-2 value that is not a MeshRenderer instead of storing it,
			// and the field is left unchanged.
			MeshRenderer arg0 = (MeshRenderer)ToLua.CheckObject(L, 2, typeof(MeshRenderer));
			obj.river1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index river1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_river2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer arg0 = (MeshRenderer)ToLua.CheckObject(L, 2, typeof(MeshRenderer));
			obj.river2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index river2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heAn1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer arg0 = (MeshRenderer)ToLua.CheckObject(L, 2, typeof(MeshRenderer));
			obj.heAn1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heAn1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heAn2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			MeshRenderer arg0 = (MeshRenderer)ToLua.CheckObject(L, 2, typeof(MeshRenderer));
			obj.heAn2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heAn2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pubu(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			River obj = (River)o;
			// The same type check applies here, with GameObject as the required type for pubu.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pubu = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pubu on a nil value");
		}
	}
}

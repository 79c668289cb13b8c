/*
 * Exposes an EquipmentTimeLine component to Lua: Register fills the class table with three
 * methods, equality, string conversion and three fields, and each static callback below is what
 * Lua runs when a script touches one of those names. Every callback reads its arguments from the
 * Lua stack, with the component in slot 1 for colon-style calls, converts them, forwards to the
 * component and returns how many values it pushed. No C# exception reaches native code; each catch
 * hands it to toluaL_exception, which raises it as a Lua error. Register must run on the LuaState
 * before scripts use these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds BraroRel.Equip.EquipmentTimeLine for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class BraroRel_Equip_EquipmentTimeLineWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base type, so members not registered here, such as
		// inherited ones, are looked up through the base class's binding; every Reg call has to
		// sit between BeginClass and EndClass.
		L.BeginClass(typeof(BraroRel.Equip.EquipmentTimeLine), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("play", play);
		L.RegFunction("stop", stop);
		L.RegFunction("use", use);
		// Binding __eq makes Lua's == on two of these values run op_Equality below instead of
		// comparing the raw userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter makes points read-only from Lua; only get_points is reachable.
		L.RegVar("points", get_points, null);
		// eventBack and stopBack get both accessors; the setters below assign, so a new delegate
		// replaces the old one instead of adding to it.
		L.RegVar("eventBack", get_eventBack, set_eventBack);
		L.RegVar("stopBack", get_stopBack, set_stopBack);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may call, which
	/// ahead-of-time builds need in order to create an entry point for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int play(IntPtr L)
	{
		try
		{
			// Exactly one value, the component itself, is accepted: tl:play() passes, tl:play(x)
			// raises a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not an EquipmentTimeLine, so the cast
			// does not meet a wrong type.
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)ToLua.CheckObject<BraroRel.Equip.EquipmentTimeLine>(L, 1);
			obj.play();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int stop(IntPtr L)
	{
		try
		{
			// Same one-value contract as play.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)ToLua.CheckObject<BraroRel.Equip.EquipmentTimeLine>(L, 1);
			obj.stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int use(IntPtr L)
	{
		try
		{
			// lua_gettop counts every passed value, the component included: tl:use(go) gives 2 and
			// tl:use(go, true) gives 3, and that count alone picks the overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)ToLua.CheckObject<BraroRel.Equip.EquipmentTimeLine>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				obj.use(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)ToLua.CheckObject<BraroRel.Equip.EquipmentTimeLine>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				// luaL_checkboolean reads slot 3 as the second use() argument and raises a Lua
				// error if it is not a boolean.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.use(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as tl:use() with only self, ends in this error naming the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Equip.EquipmentTimeLine.use");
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
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so two references that are each null or
			// destroyed compare equal, not just identical ones.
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
	static int get_points(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// No type check here: a nil self leaves obj null and the field access throws, a self
			// of another type throws on the cast, and both land in the catch.
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)o;
			UnityEngine.Transform[] ret = obj.points;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index points on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)o;
			BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte ret = obj.eventBack;
			// The field's current delegate is pushed as one result, null included.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stopBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)o;
			System.Action ret = obj.stopBack;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stopBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)o;
			// CheckDelegate converts the Lua value in slot 2 into a TimeLineEventDeleagte and
			// raises a Lua error when it cannot.
			BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte arg0 = (BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte)ToLua.CheckDelegate<BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte>(L, 2);
			// Plain assignment: a delegate set earlier, from Lua or C#, is replaced, not combined.
			obj.eventBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stopBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.Equip.EquipmentTimeLine obj = (BraroRel.Equip.EquipmentTimeLine)o;
			// Same conversion, this time to a parameterless System.Action.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.stopBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stopBack on a nil value");
		}
	}
}

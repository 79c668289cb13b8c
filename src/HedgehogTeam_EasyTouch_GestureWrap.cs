/*
 * Exposes the EasyTouch Gesture type to Lua scripts through ToLua. Register builds the Lua class
 * table, declares BaseFinger as its base, and binds methods, a constructor, a string conversion
 * and seven field accessors to the static callbacks below. Each callback reads its arguments from
 * the Lua stack, with the Gesture receiver at index 1. It then calls the matching C# member,
 * pushes any result and returns how many values it pushed. Overloads are chosen by argument count,
 * and for GetTouchToWorldPoint also by the type of the second argument. C# exceptions are
 * converted into Lua errors rather than crossing back into native code.
 */
using System;
using LuaInterface;

public class HedgehogTeam_EasyTouch_GestureWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseFinger as the base type lets Lua look up inherited members that are not
		// registered here; the registrations below attach to this class until EndClass.
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.Gesture), typeof(HedgehogTeam.EasyTouch.BaseFinger));
		L.RegFunction("Clone", Clone);
		L.RegFunction("GetTouchToWorldPoint", GetTouchToWorldPoint);
		L.RegFunction("GetSwipeOrDragAngle", GetSwipeOrDragAngle);
		L.RegFunction("NormalizedPosition", NormalizedPosition);
		L.RegFunction("IsOverUIElement", IsOverUIElement);
		L.RegFunction("IsOverRectTransform", IsOverRectTransform);
		L.RegFunction("GetCurrentFirstPickedUIElement", GetCurrentFirstPickedUIElement);
		L.RegFunction("GetCurrentPickedObject", GetCurrentPickedObject);
		// Lua code creates instances with Gesture.New() rather than calling the type directly.
		L.RegFunction("New", _CreateHedgehogTeam_EasyTouch_Gesture);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback, so reading or assigning the field from
		// Lua runs the C# accessor on the wrapped object.
		L.RegVar("swipe", get_swipe, set_swipe);
		L.RegVar("swipeLength", get_swipeLength, set_swipeLength);
		L.RegVar("swipeVector", get_swipeVector, set_swipeVector);
		L.RegVar("deltaPinch", get_deltaPinch, set_deltaPinch);
		L.RegVar("twistAngle", get_twistAngle, set_twistAngle);
		L.RegVar("twoFingerDistance", get_twoFingerDistance, set_twoFingerDistance);
		L.RegVar("type", get_type, set_type);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback, which AOT-compiled
	/// platforms require before Lua can invoke it through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHedgehogTeam_EasyTouch_Gesture(IntPtr L)
	{
		try
		{
			// Only a call with no arguments is accepted, so Gesture.New() builds an instance while
			// Gesture.New(x) with any argument raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HedgehogTeam.EasyTouch.Gesture obj = new HedgehogTeam.EasyTouch.Gesture();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error, and its return value only satisfies the int
				// signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HedgehogTeam.EasyTouch.Gesture.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, which is the receiver supplied by the colon call
			// gesture:Clone().
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// Clone returns object, so the result goes through the general Push overload instead
			// of a Gesture-specific one.
			System.Object o = obj.Clone();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchToWorldPoint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Vector3 check runs before the number check.
			// gesture:GetTouchToWorldPoint(Vector3.New(0,0,5)) takes this branch, while
			// gesture:GetTouchToWorldPoint(5) fails it and falls through to the float overload.
			// Any other argument count or type raises the error below.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 2))
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 o = obj.GetTouchToWorldPoint(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Single>(L, 2))
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				// Lua numbers arrive as doubles and are narrowed to float for the C# overload.
				float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 o = obj.GetTouchToWorldPoint(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetTouchToWorldPoint");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwipeOrDragAngle(IntPtr L)
	{
		try
		{
			// The angle method takes no parameters, so only the receiver may be on the stack.
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			System.Single o = obj.GetSwipeOrDragAngle();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizedPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			UnityEngine.Vector2 o = obj.NormalizedPosition();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOverUIElement(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// The boolean result is pushed as a native Lua boolean, so Lua scripts can test it
			// directly.
			System.Boolean o = obj.IsOverUIElement();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOverRectTransform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two arguments call the one-parameter overload; three arguments also pass a Camera.
			// CheckObject raises if an argument is not of the requested type.
			if (count == 2)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Boolean o = obj.IsOverRectTransform(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				System.Boolean o = obj.IsOverRectTransform(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.IsOverRectTransform");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentFirstPickedUIElement(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument calls the parameterless overload; a second argument must be a boolean,
			// because luaL_checkboolean raises on any other type.
			if (count == 1)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.GameObject o = obj.GetCurrentFirstPickedUIElement();
				// GameObject is a sealed type, and the sealed push variant is used for it; a null
				// result reaches Lua through this push as well.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = obj.GetCurrentFirstPickedUIElement(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetCurrentFirstPickedUIElement");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPickedObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same count-based dispatch as GetCurrentFirstPickedUIElement: the receiver alone, or
			// the receiver plus a required boolean.
			if (count == 1)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.GameObject o = obj.GetCurrentPickedObject();
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = obj.GetCurrentPickedObject(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetCurrentPickedObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipe(IntPtr L)
	{
		// o is declared outside the try block so the catch can hand it to toluaL_exception. When
		// the receiver was nil, the caller sees the "attempt to index ... on a nil value" message
		// instead of the raw exception.
		object o = null;

		try
		{
			// ToObject does no type check. A non-Gesture value fails at the cast on the next line,
			// and that exception is reported through the catch.
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection ret = obj.swipe;
			// The enum value is pushed through the generic Push overload, not as a plain number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipe on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.swipeLength;
			// Getters return 1 because they push exactly one value, the current field value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeVector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// Vector2 is a struct, so the value read here is pushed to Lua as a Unity vector
			// rather than as a reference to the field.
			UnityEngine.Vector2 ret = obj.swipeVector;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeVector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaPinch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.deltaPinch;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPinch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twistAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.twistAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twistAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twoFingerDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.twoFingerDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twoFingerDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// The event type enum is pushed the same way as swipe, through the generic Push
			// overload.
			HedgehogTeam.EasyTouch.EasyTouch.EvtType ret = obj.type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipe(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// The enum is read with a type-checked CheckObject, so a value of another type raises
			// instead of being coerced.
			HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection arg0 = (HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection));
			obj.swipe = arg0;
			// Setters push nothing and so return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipe on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// luaL_checknumber raises a Lua error for a non-numeric value before the field is
			// touched, so a failed assignment leaves swipeLength unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.swipeLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeVector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// ToVector2 converts the Lua-side vector at index 2 into a Unity Vector2 before it is
			// assigned.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.swipeVector = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeVector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPinch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// Same checked numeric path as swipeLength: the double from Lua is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.deltaPinch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPinch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twistAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// twistAngle is assigned whatever number Lua passes; this accessor does no range
			// checking.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.twistAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twistAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twoFingerDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// twoFingerDistance is written directly from the checked number, with no range checks.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.twoFingerDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twoFingerDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// As with swipe, the enum must arrive as the exact enum type, or CheckObject raises.
			HedgehogTeam.EasyTouch.EasyTouch.EvtType arg0 = (HedgehogTeam.EasyTouch.EasyTouch.EvtType)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.EvtType));
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}
}

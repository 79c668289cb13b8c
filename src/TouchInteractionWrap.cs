/*
 * Exposes TouchInteraction to Lua. Register declares the class with MonoBehaviour as its base and
 * binds equality, tostring and six properties to static callbacks. Each property callback reads
 * the receiver from stack slot 1 and, for a setter, the new value from slot 2. It then returns how
 * many values it left on the Lua stack. An exception inside any callback is handed to
 * toluaL_exception, which turns it into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds TouchInteraction for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class TouchInteractionWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations; each RegFunction and RegVar between
		// them lands on the TouchInteraction class.
		L.BeginClass(typeof(TouchInteraction), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("tagPos", get_tagPos, set_tagPos);
		L.RegVar("TouchObject", get_TouchObject, set_TouchObject);
		L.RegVar("InteractionId", get_InteractionId, set_InteractionId);
		L.RegVar("IsFlash", get_IsFlash, set_IsFlash);
		L.RegVar("MovePos", get_MovePos, set_MovePos);
		// TouchAnim gets a null setter, so Lua can read it but has no callback for assigning it.
		L.RegVar("TouchAnim", get_TouchAnim, null);
		L.EndClass();
	}

	/// <summary>
	/// Both sides are read with ToObject rather than a checked read, so nil is accepted and
	/// compared as null. The cast to UnityEngine.Object selects Unity's overloaded ==, under which
	/// a destroyed object equals nil.
	/// </summary>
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
	static int get_tagPos(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver to toluaL_exception
		// along with the nil-index message. When slot 1 held nil, o stays null and the later
		// member access is what throws.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			System.Collections.Generic.List<UnityEngine.Vector2> ret = obj.tagPos;
			ToLua.PushObject(L, ret);
			// Returning 1 tells Lua that exactly one result, the list, was left on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TouchObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.TouchObject;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TouchObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InteractionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			int ret = obj.InteractionId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InteractionId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFlash(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			bool ret = obj.IsFlash;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFlash on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MovePos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			System.Collections.Generic.List<UnityEngine.Vector2> ret = obj.MovePos;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MovePos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TouchAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			string ret = obj.TouchAnim;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TouchAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tagPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			// CheckObject demands a value of this exact list type in slot 2 and raises a Lua error
			// for a value of any other type.
			System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
			obj.tagPos = arg0;
			// Returning 0 leaves no results, since an assignment yields nothing in Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TouchObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.TouchObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TouchObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InteractionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			// luaL_checknumber rejects non-numbers, and the int cast then drops the fraction
			// toward zero: 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InteractionId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InteractionId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsFlash(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			// luaL_checkboolean requires an actual boolean in slot 2, so a number such as 0 or 1
			// raises an error instead of converting.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFlash = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFlash on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MovePos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TouchInteraction obj = (TouchInteraction)o;
			System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
			obj.MovePos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MovePos on a nil value");
		}
	}
}

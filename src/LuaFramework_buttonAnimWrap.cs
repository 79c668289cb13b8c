/*
 * Exposes buttonAnim, a MonoBehaviour, to Lua with two instance methods plus equality and string
 * conversion. Each callback checks the argument count and types, calls through to the component
 * and reports any exception back to Lua as an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds LuaFramework.buttonAnim for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class LuaFramework_buttonAnimWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.buttonAnim), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("LongPress", LongPress);
		L.RegFunction("SetOnplayend", SetOnplayend);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.buttonAnim obj = (LuaFramework.buttonAnim)ToLua.CheckObject<LuaFramework.buttonAnim>(L, 1);
			// Slot 2 must be a real boolean; nil or a number raises a Lua error instead of being
			// coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.LongPress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOnplayend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.buttonAnim obj = (LuaFramework.buttonAnim)ToLua.CheckObject<LuaFramework.buttonAnim>(L, 1);
			// The callback is kept as a LuaInterface.LuaFunction reference rather than converted
			// to a C# delegate, so buttonAnim receives the Lua function object itself.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.SetOnplayend(arg0);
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used because both operands are typed as UnityEngine.Object,
			// so a destroyed component equals null.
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

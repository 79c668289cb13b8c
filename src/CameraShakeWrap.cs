/*
 * Exposes CameraShake to Lua the same way: equality, string conversion and a static boolean
 * isshakeCamera that Lua reads and writes straight on the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds CameraShake for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class CameraShakeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CameraShake), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isshakeCamera", get_isshakeCamera, set_isshakeCamera);
		L.EndClass();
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
	static int get_isshakeCamera(IntPtr L)
	{
		try
		{
			// Reads nothing from the stack and pushes the static value as one boolean.
			LuaDLL.lua_pushboolean(L, CameraShake.isshakeCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isshakeCamera(IntPtr L)
	{
		try
		{
			// Slot 2 carries the new value and must be a boolean; slot 1 is ignored.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			CameraShake.isshakeCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

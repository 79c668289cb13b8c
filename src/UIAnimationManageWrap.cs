/*
 * Exposes the static helpers of UIAnimationManage to Lua, together with equality and tostring. The
 * three helpers take no receiver, so Lua calls them with a dot. The argument counts checked below
 * do not include a self value.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds UIAnimationManage for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class UIAnimationManageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIAnimationManage), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("IsPlayingShow", IsPlayingShow);
		L.RegFunction("ShowUIAnimation", ShowUIAnimation);
		L.RegFunction("HideUIAnimation", HideUIAnimation);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPlayingShow(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are allowed. Any argument, including a class table passed by
			// a colon call, fails this check.
			ToLua.CheckArgsCount(L, 0);
			bool o = UIAnimationManage.IsPlayingShow();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowUIAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			// CheckDelegate wraps the Lua function in slot 2 as a System.Action that is passed on
			// as the callback.
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			UIAnimationManage.ShowUIAnimation(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideUIAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			// This has the same two-argument shape as ShowUIAnimation: a GameObject in slot 1 and
			// a Lua function, wrapped as System.Action, in slot 2.
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			UIAnimationManage.HideUIAnimation(arg0, arg1);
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

/*
 * Exposes AnimEvent's Play, copyToAddClip and playEnd methods and its onPlayFrame and onPlayEnd
 * delegate fields to Lua. The methods read self with CheckObject. The field accessors cast
 * ToObject's result and report a failed cast through toluaL_exception with a nil-value message.
 * Lua functions passed as callbacks become C# delegates through CheckDelegate.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds F.events.AnimEvent for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class F_events_AnimEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(F.events.AnimEvent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Play", Play);
		L.RegFunction("copyToAddClip", copyToAddClip);
		L.RegFunction("playEnd", playEnd);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onPlayFrame", get_onPlayFrame, set_onPlayFrame);
		L.RegVar("onPlayEnd", get_onPlayEnd, set_onPlayEnd);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			F.events.AnimEvent obj = (F.events.AnimEvent)ToLua.CheckObject<F.events.AnimEvent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// CheckDelegate turns the Lua function in slot 3 into an Action<string>, which Play
			// receives as its callback.
			System.Action<string> arg1 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 3);
			obj.Play(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int copyToAddClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			F.events.AnimEvent obj = (F.events.AnimEvent)ToLua.CheckObject<F.events.AnimEvent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9 becomes
			// 2 and -2.9 becomes -2.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			obj.copyToAddClip(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int playEnd(IntPtr L)
	{
		try
		{
			// The stack size selects the overload: 1 means self only, 2 means self plus an int,
			// and any other count raises a Lua error that names the method.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				F.events.AnimEvent obj = (F.events.AnimEvent)ToLua.CheckObject<F.events.AnimEvent>(L, 1);
				obj.playEnd();
				return 0;
			}
			else if (count == 2)
			{
				F.events.AnimEvent obj = (F.events.AnimEvent)ToLua.CheckObject<F.events.AnimEvent>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.playEnd(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: F.events.AnimEvent.playEnd");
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == treats a destroyed object as equal to null, so
			// __eq follows Unity's notion of a live object rather than plain reference identity.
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
	static int get_onPlayFrame(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so if slot 1 is nil or not an AnimEvent the cast
			// throws, and toluaL_exception uses o to report an index on a nil value.
			o = ToLua.ToObject(L, 1);
			F.events.AnimEvent obj = (F.events.AnimEvent)o;
			System.Action<int> ret = obj.onPlayFrame;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPlayFrame on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPlayEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			F.events.AnimEvent obj = (F.events.AnimEvent)o;
			System.Action<string> ret = obj.onPlayEnd;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPlayEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPlayFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			F.events.AnimEvent obj = (F.events.AnimEvent)o;
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			// Plain assignment replaces the whole delegate, so a callback set earlier from Lua or
			// C# is dropped.
			obj.onPlayFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPlayFrame on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPlayEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			F.events.AnimEvent obj = (F.events.AnimEvent)o;
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.onPlayEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPlayEnd on a nil value");
		}
	}
}

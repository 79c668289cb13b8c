/*
 * Exposes the two static methods of JalvoLia.view.SpriteGotoAlpha to Lua. Each callback dispatches
 * by argument count to one of three C# overloads. The overloads share a leading GameObject, float
 * and int, then add a float and then a DOTween callback. No New is registered, so Lua cannot
 * construct the type through this binding and only calls its statics on the class table.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds JalvoLia.view.SpriteGotoAlpha for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class JalvoLia_view_SpriteGotoAlphaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JalvoLia.view.SpriteGotoAlpha), typeof(System.Object));
		L.RegFunction("GO", GO);
		L.RegFunction("GO_UGUI", GO_UGUI);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GO(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count selects the overload: 3 reads (GameObject, float, int), 4 adds a
			// float, and 5 adds a TweenCallback. Any other count raises the 'invalid arguments'
			// Lua error, and each branch returns 0 because nothing is pushed.
			if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				// The third number is truncated to int while the second stays fractional as a
				// float, so arguments 0.5 and 2.9 give 0.5 and 2.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				JalvoLia.view.SpriteGotoAlpha.GO(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				JalvoLia.view.SpriteGotoAlpha.GO(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				// CheckDelegate turns the Lua function at index 5 into a TweenCallback.
				DG.Tweening.TweenCallback arg4 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 5);
				JalvoLia.view.SpriteGotoAlpha.GO(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.view.SpriteGotoAlpha.GO");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GO_UGUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatches by count in the same way as GO, with the same argument types and
			// truncation, but calls GO_UGUI.
			if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				JalvoLia.view.SpriteGotoAlpha.GO_UGUI(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				JalvoLia.view.SpriteGotoAlpha.GO_UGUI(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The fifth argument must be a function that CheckDelegate can wrap as a
				// TweenCallback.
				DG.Tweening.TweenCallback arg4 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 5);
				JalvoLia.view.SpriteGotoAlpha.GO_UGUI(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.view.SpriteGotoAlpha.GO_UGUI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

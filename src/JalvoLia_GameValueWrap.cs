using System;
using LuaInterface;

/// <summary>
/// Binds the match-3 board's static JalvoLia.GameValue for Lua: loading a level and the board and
/// move rectangles.
/// </summary>
public class JalvoLia_GameValueWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JalvoLia.GameValue), typeof(System.Object), null);
		L.RegFunction("initLevelData", new LuaCSFunction(initLevelData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("GAME_SIZE", new LuaCSFunction(get_GAME_SIZE), new LuaCSFunction(set_GAME_SIZE));
		L.RegVar("MOVE_SIZE", new LuaCSFunction(get_MOVE_SIZE), new LuaCSFunction(set_MOVE_SIZE));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int initLevelData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
			JalvoLia.GameValue.initLevelData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_GAME_SIZE(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, JalvoLia.GameValue.GAME_SIZE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_GAME_SIZE(IntPtr L)
	{
		try
		{
			JalvoLia.GameValue.GAME_SIZE = (UnityEngine.RectInt)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectInt));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_MOVE_SIZE(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, JalvoLia.GameValue.MOVE_SIZE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_MOVE_SIZE(IntPtr L)
	{
		try
		{
			JalvoLia.GameValue.MOVE_SIZE = (UnityEngine.RectInt)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectInt));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

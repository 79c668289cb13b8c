/*
 * Exposes a RandomLoopPlay component to Lua with two methods plus equality and string conversion;
 * each callback takes the component from slot 1, forwards the call and turns any C# exception into
 * a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds BraroRel.Equip.RandomLoopPlay for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class BraroRel_Equip_RandomLoopPlayWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BraroRel.Equip.RandomLoopPlay), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("play", play);
		L.RegFunction("pause", pause);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int play(IntPtr L)
	{
		try
		{
			// The count includes self and picks the overload: rl:play() gives 1 and calls play(),
			// rl:play(names) gives 2 and calls play(string[]).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				BraroRel.Equip.RandomLoopPlay obj = (BraroRel.Equip.RandomLoopPlay)ToLua.CheckObject<BraroRel.Equip.RandomLoopPlay>(L, 1);
				obj.play();
				return 0;
			}
			else if (count == 2)
			{
				BraroRel.Equip.RandomLoopPlay obj = (BraroRel.Equip.RandomLoopPlay)ToLua.CheckObject<BraroRel.Equip.RandomLoopPlay>(L, 1);
				// CheckStringArray reads slot 2 as the string array passed on to play, raising a
				// Lua error when it cannot convert it.
				string[] arg0 = ToLua.CheckStringArray(L, 2);
				obj.play(arg0);
				return 0;
			}
			else
			{
				// Any other count, such as rl:play(a, b), is rejected here with the method's name.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Equip.RandomLoopPlay.play");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int pause(IntPtr L)
	{
		try
		{
			// pause takes nothing besides the component.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Equip.RandomLoopPlay obj = (BraroRel.Equip.RandomLoopPlay)ToLua.CheckObject<BraroRel.Equip.RandomLoopPlay>(L, 1);
			obj.pause();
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

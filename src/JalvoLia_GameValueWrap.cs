/*
 * Exposes JalvoLia.GameValue's static methods and fields to Lua through a LuaState. Register
 * builds the Lua class table and maps each Lua name to a static callback here. Each callback reads
 * its arguments from the Lua stack, calls the matching GameValue member and pushes any result
 * back. Every callback wraps its work in try/catch and turns a C# exception into a Lua error with
 * toluaL_exception, so the error reaches the calling Lua code and does not escape through the
 * native call. Lua numbers arrive as doubles and are cast to int or float, and the methods with
 * overloads pick one by argument count.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds JalvoLia.GameValue for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class JalvoLia_GameValueWrap
{
	/// <summary>
	/// Opens a class table for GameValue with System.Object as its base, registers functions and
	/// then variables, and closes it. Every RegFunction and RegVar call has to stay between
	/// BeginClass and EndClass to land on this table. RegVar pairs a getter callback with a setter
	/// callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JalvoLia.GameValue), typeof(System.Object));
		L.RegFunction("initLevelData", initLevelData);
		L.RegFunction("GetData", GetData);
		L.RegFunction("GetGlobalData", GetGlobalData);
		L.RegFunction("SetGlobalData", SetGlobalData);
		L.RegFunction("SetData", SetData);
		L.RegFunction("EqualsID", EqualsID);
		L.RegFunction("IsFixed", IsFixed);
		L.RegFunction("GetFixed", GetFixed);
		L.RegFunction("SetFixed", SetFixed);
		L.RegFunction("GF", GF);
		L.RegFunction("isEffectivePosition", isEffectivePosition);
		L.RegFunction("isInCurrentView", isInCurrentView);
		L.RegFunction("canMove", canMove);
		L.RegFunction("isMoveTo", isMoveTo);
		L.RegFunction("exchange", exchange);
		L.RegFunction("eliminate", eliminate);
		L.RegFunction("convertPosition", convertPosition);
		L.RegFunction("InvokeViewTargetComplete", InvokeViewTargetComplete);
		L.RegFunction("DOMovePath", DOMovePath);
		L.RegFunction("CreatePosition", CreatePosition);
		L.RegFunction("GC", GC);
		// New maps to the constructor callback, so GameValue.New() in Lua builds an instance,
		// while the functions above are called on the class table itself.
		L.RegFunction("New", _CreateJalvoLia_GameValue);
		// __tostring makes Lua's tostring on a GameValue object return the text of its C#
		// ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// viewTargetComplete holds an Action<int>, and Lua assigns it a function that
		// set_viewTargetComplete wraps with CheckDelegate.
		L.RegVar("viewTargetComplete", get_viewTargetComplete, set_viewTargetComplete);
		L.RegVar("VIEW_INDEX", get_VIEW_INDEX, set_VIEW_INDEX);
		L.RegVar("GAME_SIZE", get_GAME_SIZE, set_GAME_SIZE);
		L.RegVar("MOVE_SIZE", get_MOVE_SIZE, set_MOVE_SIZE);
		L.RegVar("COLOR_LIST", get_COLOR_LIST, set_COLOR_LIST);
		// EMPTY through JALVOLIA_EVENT are registered with a null setter, so Lua can read them but
		// cannot assign them through this binding.
		L.RegVar("EMPTY", get_EMPTY, null);
		L.RegVar("GAME_STATE", get_GAME_STATE, null);
		L.RegVar("jalvoliaCanvas", get_jalvoliaCanvas, null);
		L.RegVar("jalvoliaCamera", get_jalvoliaCamera, null);
		L.RegVar("JALVOLIA_EVENT", get_JALVOLIA_EVENT, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so it can be handed to native Lua code as a
	/// LuaCSFunction under ahead-of-time compilation. Every callback returns the number of values
	/// it pushed onto the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateJalvoLia_GameValue(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only a call with none builds a GameValue;
			// GameValue.New(1), for example, raises the 'invalid arguments' Lua error from
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				JalvoLia.GameValue obj = new JalvoLia.GameValue();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: JalvoLia.GameValue.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception thrown above becomes a Lua error here, so the Lua caller can catch
			// it with its own error handling.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int initLevelData(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument is passed, and
			// CheckLuaTable then requires that argument to be a Lua table, which reaches
			// initLevelData as a LuaTable.
			ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
			JalvoLia.GameValue.initLevelData(arg0);
			// Returns 0 because initLevelData has no result to push.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// luaL_checknumber returns a double, and the (int) cast truncates toward zero: 2.9
			// becomes 2 and -1.5 becomes -1. A number outside the int range gives an unspecified
			// int, and an argument that is not a number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = JalvoLia.GameValue.GetData(arg0, arg1, arg2);
			// The int result is pushed as a Lua integer, and returning 1 tells Lua that one value
			// came back.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGlobalData(IntPtr L)
	{
		try
		{
			// Takes exactly three numbers, each truncated to int as in GetData, and pushes one Lua
			// integer back.
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = JalvoLia.GameValue.GetGlobalData(arg0, arg1, arg2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGlobalData(IntPtr L)
	{
		try
		{
			// Takes four ints and, unlike SetData, returns an int that is pushed back to Lua.
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			int o = JalvoLia.GameValue.SetGlobalData(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			// Takes four ints and has no return value, so nothing is pushed and the callback
			// returns 0.
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			JalvoLia.GameValue.SetData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EqualsID(IntPtr L)
	{
		try
		{
			// Takes four ints and gets a C# bool back, which lua_pushboolean turns into Lua true
			// or false.
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool o = JalvoLia.GameValue.EqualsID(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsFixed(IntPtr L)
	{
		try
		{
			// Takes exactly two numbers, each truncated to int, and pushes the bool result back as
			// a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = JalvoLia.GameValue.IsFixed(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFixed(IntPtr L)
	{
		try
		{
			// Takes the same two-int pair as IsFixed but returns an int, pushed as a Lua integer.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = JalvoLia.GameValue.GetFixed(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFixed(IntPtr L)
	{
		try
		{
			// Takes two ints as GetFixed does, plus a third; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			JalvoLia.GameValue.SetFixed(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GF(IntPtr L)
	{
		try
		{
			// Takes exactly two numbers truncated to int and pushes one boolean back.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = JalvoLia.GameValue.GF(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isEffectivePosition(IntPtr L)
	{
		try
		{
			// Takes two ints and pushes a boolean; a third argument fails CheckArgsCount and does
			// not reach isEffectivePosition.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = JalvoLia.GameValue.isEffectivePosition(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isInCurrentView(IntPtr L)
	{
		try
		{
			// Takes two ints and pushes a boolean, the same checks as isEffectivePosition.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = JalvoLia.GameValue.isInCurrentView(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int canMove(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// canMove has two C# overloads, so the callback picks one by argument count. Two
			// numbers call canMove(int, int), four call canMove(int, int, int, int), and any other
			// count, such as three, raises the 'invalid arguments' Lua error.
			if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = JalvoLia.GameValue.canMove(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = JalvoLia.GameValue.canMove(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.GameValue.canMove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isMoveTo(IntPtr L)
	{
		try
		{
			// Takes two ints and pushes a boolean, unlike canMove, which also accepts four.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = JalvoLia.GameValue.isMoveTo(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int exchange(IntPtr L)
	{
		try
		{
			// Takes four ints and has no result, so the callback returns 0 and Lua gets nothing
			// back.
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			JalvoLia.GameValue.exchange(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int eliminate(IntPtr L)
	{
		try
		{
			// Takes two ints and has no result to push.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			JalvoLia.GameValue.eliminate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int convertPosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the overload. One argument is read as a Vector3 and two are
			// read as ints; both branches push a Vector3 back. Any other count raises the 'invalid
			// arguments' Lua error.
			if (count == 1)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 o = JalvoLia.GameValue.convertPosition(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 o = JalvoLia.GameValue.convertPosition(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.GameValue.convertPosition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvokeViewTargetComplete(IntPtr L)
	{
		try
		{
			// Takes one number, truncated to int, and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			JalvoLia.GameValue.InvokeViewTargetComplete(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOMovePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// CheckObject requires a Transform at index 1. CheckDelegate turns the Lua function at
			// index 2 into a DOTween TweenCallback, the table at index 3 becomes a LuaTable, and
			// the number at index 4 is narrowed from double to float.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			DG.Tweening.TweenCallback arg1 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 2);
			LuaInterface.LuaTable arg2 = ToLua.CheckLuaTable(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			// The result is typed as object, so ToLua.Push pushes it according to its runtime
			// type.
			object o = JalvoLia.GameValue.DOMovePath(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
			// The Vector3 array that CreatePosition returns for the table is pushed back to Lua as
			// one value.
			UnityEngine.Vector3[] o = JalvoLia.GameValue.CreatePosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GC(IntPtr L)
	{
		try
		{
			// Takes no arguments, and passing any raises a Lua error from CheckArgsCount.
			ToLua.CheckArgsCount(L, 0);
			JalvoLia.GameValue.GC();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_viewTargetComplete(IntPtr L)
	{
		try
		{
			// Static getters read nothing from the stack and only push the field's current value;
			// a null delegate reaches Lua as nil.
			ToLua.Push(L, JalvoLia.GameValue.viewTargetComplete);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIEW_INDEX(IntPtr L)
	{
		try
		{
			// VIEW_INDEX is pushed as a Lua integer, and set_VIEW_INDEX stores any new value back
			// into the same static field.
			LuaDLL.lua_pushinteger(L, JalvoLia.GameValue.VIEW_INDEX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GAME_SIZE(IntPtr L)
	{
		try
		{
			// RectInt is a struct, so Lua receives a copy. Changing its fields in Lua leaves
			// GAME_SIZE as it was until the whole value is assigned back through set_GAME_SIZE.
			ToLua.PushValue(L, JalvoLia.GameValue.GAME_SIZE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MOVE_SIZE(IntPtr L)
	{
		try
		{
			// The same struct-copy rule applies as for GAME_SIZE, so an edit in Lua must be
			// assigned back to MOVE_SIZE to take effect.
			ToLua.PushValue(L, JalvoLia.GameValue.MOVE_SIZE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLOR_LIST(IntPtr L)
	{
		try
		{
			// COLOR_LIST is pushed as the Color array the field holds.
			ToLua.Push(L, JalvoLia.GameValue.COLOR_LIST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EMPTY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, JalvoLia.GameValue.EMPTY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GAME_STATE(IntPtr L)
	{
		try
		{
			// GAME_STATE has no setter, so Lua can read the current state but only C# code changes
			// it.
			ToLua.Push(L, JalvoLia.GameValue.GAME_STATE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_jalvoliaCanvas(IntPtr L)
	{
		try
		{
			// jalvoliaCanvas and jalvoliaCamera are pushed as the objects the fields hold, and a
			// null field reaches Lua as nil.
			ToLua.Push(L, JalvoLia.GameValue.jalvoliaCanvas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_jalvoliaCamera(IntPtr L)
	{
		try
		{
			ToLua.Push(L, JalvoLia.GameValue.jalvoliaCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JALVOLIA_EVENT(IntPtr L)
	{
		try
		{
			ToLua.Push(L, JalvoLia.GameValue.JALVOLIA_EVENT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_viewTargetComplete(IntPtr L)
	{
		try
		{
			// Setters read the new value from index 2 because index 1 is the table being assigned
			// into. CheckDelegate wraps the Lua function in an Action<int> before it replaces the
			// stored delegate.
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			JalvoLia.GameValue.viewTargetComplete = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIEW_INDEX(IntPtr L)
	{
		try
		{
			// The value is truncated to int like the method arguments, so assigning 1.8 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			JalvoLia.GameValue.VIEW_INDEX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GAME_SIZE(IntPtr L)
	{
		try
		{
			// StackTraits<RectInt>.Check reads a RectInt from index 2, and the whole struct
			// replaces GAME_SIZE.
			UnityEngine.RectInt arg0 = StackTraits<UnityEngine.RectInt>.Check(L, 2);
			JalvoLia.GameValue.GAME_SIZE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MOVE_SIZE(IntPtr L)
	{
		try
		{
			// The whole RectInt read from index 2 replaces MOVE_SIZE, in the same way as
			// GAME_SIZE.
			UnityEngine.RectInt arg0 = StackTraits<UnityEngine.RectInt>.Check(L, 2);
			JalvoLia.GameValue.MOVE_SIZE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLOR_LIST(IntPtr L)
	{
		try
		{
			// CheckStructArray reads a Color array from index 2, and that array becomes
			// COLOR_LIST.
			UnityEngine.Color[] arg0 = ToLua.CheckStructArray<UnityEngine.Color>(L, 2);
			JalvoLia.GameValue.COLOR_LIST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

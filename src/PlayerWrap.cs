/*
 * Exposes Player, derived from AILerp, to Lua: a set of instance methods plus five fields
 * registered as Lua variables. Method callbacks validate self with CheckObject and check the
 * argument count before calling through, and Move chooses between two C# overloads by argument
 * count. Field getters and setters cast slot 1 without a check and report a nil receiver through a
 * field-specific message. The four int fields are converted from Lua numbers by truncation, so
 * fractional values written from Lua lose their fraction.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Player for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class PlayerWrap
{
	public static void Register(LuaState L)
	{
		// With AILerp as the base type, a member looked up but not found in this table is searched
		// for in AILerp's class table.
		L.BeginClass(typeof(Player), typeof(AILerp));
		L.RegFunction("Move", Move);
		L.RegFunction("ResetMove", ResetMove);
		L.RegFunction("PauseMove", PauseMove);
		L.RegFunction("GetFeetPosition", GetFeetPosition);
		L.RegFunction("OnTargetReached", OnTargetReached);
		L.RegFunction("setTargetReachedAction", setTargetReachedAction);
		L.RegFunction("setBoxCollider2DEnabled", setBoxCollider2DEnabled);
		L.RegFunction("SetIsMonitorOrder", SetIsMonitorOrder);
		L.RegFunction("GetIsMonitorOrder", GetIsMonitorOrder);
		L.RegFunction("setPlayerRoleSkinZ", setPlayerRoleSkinZ);
		L.RegFunction("getPlayerRoleSkinZ", getPlayerRoleSkinZ);
		L.RegFunction("roleResetZ", roleResetZ);
		L.RegFunction("GetPlayerRolePos", GetPlayerRolePos);
		L.RegFunction("SetSpeed", SetSpeed);
		L.RegFunction("GetcurrIsSetOrder", GetcurrIsSetOrder);
		L.RegFunction("ResetPlayer", ResetPlayer);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs each field name with a getter and a setter, so a Lua read or an assignment
		// such as player.PlayerId = 5 is routed through the get_ and set_ callbacks below.
		L.RegVar("LastPlayerState", get_LastPlayerState, set_LastPlayerState);
		L.RegVar("InteractiveObjId", get_InteractiveObjId, set_InteractiveObjId);
		L.RegVar("PlayerState", get_PlayerState, set_PlayerState);
		L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
		L.RegVar("PlayerNameStr", get_PlayerNameStr, set_PlayerNameStr);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		try
		{
			// The count includes self. 2 means one Vector2 and the single-argument overload; 3
			// means two Vector2 values and the two-argument overload. A call with no vector (count
			// 1) or with more than two falls through to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
				// ToVector2 reads slot 2 into a UnityEngine.Vector2 struct, so Move receives a
				// copy and nothing it does to the value reaches the Lua side.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				obj.Move(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				obj.Move(arg0, arg1);
				return 0;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, so neither overload runs.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Player.Move");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetMove(IntPtr L)
	{
		try
		{
			// Exactly self plus one vector is accepted, unlike Move, which also takes two.
			ToLua.CheckArgsCount(L, 2);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.ResetMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseMove(IntPtr L)
	{
		try
		{
			// Only self is passed; any extra argument fails the count check instead of being
			// ignored.
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			obj.PauseMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFeetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			UnityEngine.Vector3 o = obj.GetFeetPosition();
			// The Vector3 result is pushed as a new Lua value, so later edits to it in Lua do not
			// move the player.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTargetReached(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// The binding only forwards self, so Lua can trigger OnTargetReached directly at any
			// time.
			obj.OnTargetReached();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setTargetReachedAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// The Lua function is converted into a parameterless System.Action delegate before
			// Player receives it.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.setTargetReachedAction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setBoxCollider2DEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// luaL_checkboolean requires a real boolean in slot 2; nil or a number raises a Lua
			// error instead of being treated as false or true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.setBoxCollider2DEnabled(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsMonitorOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsMonitorOrder(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsMonitorOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// The C# bool is pushed as a Lua boolean with one result, so Lua sees true or false,
			// never nil.
			bool o = obj.GetIsMonitorOrder();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setPlayerRoleSkinZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// Lua numbers arrive as doubles and the cast narrows them to float, so 0.1 arrives as
			// the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.setPlayerRoleSkinZ(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getPlayerRoleSkinZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			float o = obj.getPlayerRoleSkinZ();
			// The float is widened back to a double on push, so a value set as 0.1 through
			// setPlayerRoleSkinZ reads back as about 0.10000000149.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int roleResetZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			obj.roleResetZ();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerRolePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// Like GetFeetPosition, this returns a Vector3 copy pushed as a single Lua value.
			UnityEngine.Vector3 o = obj.GetPlayerRolePos();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// The speed is narrowed from double to float in the same way as the z value above.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetcurrIsSetOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			bool o = obj.GetcurrIsSetOrder();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			// Nothing beyond self is read; all reset behaviour lives in Player.ResetPlayer.
			obj.ResetPlayer();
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
			// Both operands are cast to UnityEngine.Object so Unity's overloaded == is used, and a
			// destroyed Player therefore compares equal to null.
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
	static int get_LastPlayerState(IntPtr L)
	{
		// o lives outside the try so the catch can hand the value read from slot 1, with this
		// field's message, to toluaL_exception when the cast or the field access fails.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.LastPlayerState;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastPlayerState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InteractiveObjId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.InteractiveObjId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InteractiveObjId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.PlayerState;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.PlayerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerNameStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.PlayerNameStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerNameStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastPlayerState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			// luaL_checknumber rejects non-numbers, and the double-to-int cast then truncates
			// toward zero: 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LastPlayerState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastPlayerState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InteractiveObjId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			// The same truncating conversion applies here, so 7.5 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InteractiveObjId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InteractiveObjId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			// The same truncation applies, so 1.99 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayerState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			// The same truncation applies, so 42.0 and 42.6 both store 42.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerNameStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			// Unlike the int fields, the name is read with CheckString and stored as a C# string
			// without numeric conversion.
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayerNameStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerNameStr on a nil value");
		}
	}
}

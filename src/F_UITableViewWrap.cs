/*
 * Exposes F.UITableView to Lua through the ToLua binding layer. Register is given a LuaState and
 * opens a class entry with F.UIScroller as its base type. It then maps each Lua-visible name to
 * one static function in this class: methods, the __eq and __tostring metamethods, get/set pairs
 * for callbacks and settings, read-only count and selection properties, and factories that turn
 * Lua functions into the table view's delegate types. Each function has the Lua C function shape:
 * it reads arguments from the Lua stack starting at slot 1, which holds the table view for methods
 * and properties, calls the matching member, pushes any result and returns how many values it
 * pushed. Exceptions raised inside are caught and passed to toluaL_exception to be reported to Lua
 * as errors.
 */
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Holds only static functions and no fields, so no state is kept between calls and each call works
/// from the Lua stack alone.
/// </summary>
public class F_UITableViewWrap
{
	/// <summary>
	/// BeginClass must come before the registrations and EndClass must close them; every name
	/// registered in between becomes a member of the Lua-side class for F.UITableView, with
	/// F.UIScroller named as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(F.UITableView), typeof(F.UIScroller));
		L.RegFunction("AddData", AddData);
		L.RegFunction("AddDataAt", AddDataAt);
		L.RegFunction("SetData", SetData);
		L.RegFunction("SetDataAt", SetDataAt);
		L.RegFunction("RemoveData", RemoveData);
		L.RegFunction("RemoveDataAt", RemoveDataAt);
		L.RegFunction("GetData", GetData);
		L.RegFunction("GetDataAt", GetDataAt);
		L.RegFunction("GetIdentifierAt", GetIdentifierAt);
		L.RegFunction("SetDisable", SetDisable);
		L.RegFunction("SetDisableAt", SetDisableAt);
		L.RegFunction("SetSelect", SetSelect);
		L.RegFunction("SetSelectAt", SetSelectAt);
		L.RegFunction("GetDataIndex", GetDataIndex);
		L.RegFunction("GetCell", GetCell);
		L.RegFunction("GetCellAt", GetCellAt);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ClearDelay", ClearDelay);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("JumpTo", JumpTo);
		L.RegFunction("IsSelected", IsSelected);
		L.RegFunction("IsDisabled", IsDisabled);
		L.RegFunction("IsDimmed", IsDimmed);
		L.RegFunction("OnInitializePotentialDrag", OnInitializePotentialDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnPointerClick", OnPointerClick);
		// Registering __eq lets Lua's == operator compare two table view values through
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua conversion, so tostring(view) and print give a text
		// form of the object.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Callback slots get both a getter and a setter, so Lua can read the current delegate or
		// assign a new one.
		L.RegVar("onCellInit", get_onCellInit, set_onCellInit);
		L.RegVar("onCellShown", get_onCellShown, set_onCellShown);
		L.RegVar("onCellStateChanged", get_onCellStateChanged, set_onCellStateChanged);
		L.RegVar("onCellClick", get_onCellClick, set_onCellClick);
		L.RegVar("onCellPress", get_onCellPress, set_onCellPress);
		L.RegVar("onCellDelayPress", get_onCellDelayPress, set_onCellDelayPress);
		L.RegVar("onCellLongPress", get_onCellLongPress, set_onCellLongPress);
		L.RegVar("onSelected", get_onSelected, set_onSelected);
		L.RegVar("onDeselected", get_onDeselected, set_onDeselected);
		L.RegVar("onSelectionChanged", get_onSelectionChanged, set_onSelectionChanged);
		L.RegVar("onSnapCompleted", get_onSnapCompleted, set_onSnapCompleted);
		// These three settings are readable and writable from Lua; their setters convert the Lua
		// value before storing it.
		L.RegVar("maxPerLine", get_maxPerLine, set_maxPerLine);
		L.RegVar("cancelable", get_cancelable, set_cancelable);
		L.RegVar("maxSelection", get_maxSelection, set_maxSelection);
		// A null setter makes these properties read-only from Lua; only the getters below exist
		// for them.
		L.RegVar("dataCount", get_dataCount, null);
		L.RegVar("selectedCount", get_selectedCount, null);
		L.RegVar("selectedItem", get_selectedItem, null);
		L.RegVar("selectedItems", get_selectedItems, null);
		L.RegVar("selectedIndex", get_selectedIndex, null);
		L.RegVar("selectedIndices", get_selectedIndices, null);
		// These five names are delegate factories: calling one from Lua with a function, and
		// optionally a table, returns a delegate of the matching F.UITableView type.
		L.RegFunction("OnSnapCompleted", F_UITableView_OnSnapCompleted);
		L.RegFunction("OnSelectionChanged", F_UITableView_OnSelectionChanged);
		L.RegFunction("OnDataEvent", F_UITableView_OnDataEvent);
		L.RegFunction("OnCellTouchEvent", F_UITableView_OnCellTouchEvent);
		L.RegFunction("OnCellEvent", F_UITableView_OnCellEvent);
		L.EndClass();
	}

	/// <summary>
	/// Marks the function as a native callback so it can be handed to Lua as a C function pointer;
	/// every entry point in this class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddData(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument including the view in slot 1, so the colon call
			// view:AddData(item) arrives with count 2 and view:AddData(item, str) with count 3.
			int count = LuaDLL.lua_gettop(L);

			// Overloads are chosen by argument count alone: 2 passes the data, 3 adds a string and
			// 4 adds a string and a boolean. Because the later slots are checked rather than
			// tested, a wrong type raises a Lua error instead of falling through to another
			// overload.
			if (count == 2)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				// ToVarObject reads slot 2 as a plain object, so the data is not limited to one
				// fixed C# type.
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				obj.AddData(arg0);
				return 0;
			}
			else if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.AddData(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.AddData(arg0, arg1, arg2);
				return 0;
			}
			// Reached only when the count matches no branch, for example 1 or 5 values; the result
			// of luaL_throw is returned as this function's result.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.AddData");
		}
		catch (Exception e)
		{
			// Any exception from the argument checks or from the table view itself ends up here
			// and is passed to toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDataAt(IntPtr L)
	{
		try
		{
			// Dispatch uses the count first and, for four values, the Lua type in slot 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				// The position arrives as a Lua number and the cast to int truncates toward zero:
				// 2.9 becomes 2 and -1.5 becomes -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.AddDataAt(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string>(L, 4))
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				// ToString is used rather than CheckString because the branch condition already
				// tested the slot's type.
				string arg2 = ToLua.ToString(L, 4);
				obj.AddDataAt(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<bool>(L, 4))
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				// lua_toboolean is enough here because the branch condition already confirmed that
				// the slot holds a boolean.
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.AddDataAt(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.AddDataAt(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.AddDataAt");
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
			int count = LuaDLL.lua_gettop(L);

			// Slots 2 and 3 are both read as plain objects and passed in that order. A fourth
			// value must be a string, and any other count raises the error below.
			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.SetData(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.SetData(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.SetData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDataAt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same shape as SetData, except the first argument is a position truncated to int.
			// Three values give the two-parameter call and four add a string.
			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.SetDataAt(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.SetDataAt(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.SetDataAt");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveData(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly 2 values, the view and the item, and raises a Lua
			// error for any other count before anything is read.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.RemoveData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveDataAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			// The position is truncated to int before the call, and no range check is made here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveDataAt(arg0);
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
			// Takes a cell rather than data: slot 2 must hold an F.UITableViewCell, and
			// CheckObject raises an error for anything else.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			F.UITableViewCell arg0 = (F.UITableViewCell)ToLua.CheckObject<F.UITableViewCell>(L, 2);
			object o = obj.GetData(arg0);
			// One value is pushed, so the function returns 1. The object goes through the general
			// Push, so its Lua form follows its runtime type.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			// The index is truncated to int and handed to GetDataAt unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			object o = obj.GetDataAt(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIdentifierAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetIdentifierAt(arg0);
			// The string result goes straight to lua_pushstring as a single Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDisable(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three values pass the item and one required boolean, and four add a second required
			// boolean. luaL_checkboolean raises an error unless the slot holds a boolean, so nil
			// or a number there is rejected rather than treated as false.
			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetDisable(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetDisable(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.SetDisable");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDisableAt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Index form of SetDisable: the position is truncated to int, followed by one or two
			// required booleans chosen by a count of 3 or 4.
			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetDisableAt(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetDisableAt(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.SetDisableAt");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSelect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same count-based dispatch as SetDisable: count 3 forwards the item and one boolean,
			// count 4 adds a second boolean, and anything else reaches the throw.
			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetSelect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetSelect(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.SetSelect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSelectAt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Position form of SetSelect; the index is truncated to int before either overload is
			// called.
			if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetSelectAt(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetSelectAt(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.SetSelectAt");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both branches need exactly two values and differ only by the type in slot 2. The
			// cell test stays first because a cell is also a System.Object, so swapping the
			// branches would route cells to the object overload.
			if (count == 2 && TypeChecker.CheckTypes<F.UITableViewCell>(L, 2))
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				// An unchecked ToObject is enough because the branch condition already confirmed
				// the type.
				F.UITableViewCell arg0 = (F.UITableViewCell)ToLua.ToObject(L, 2);
				int o = obj.GetDataIndex(arg0);
				// The int result is pushed as a Lua integer and one value is returned.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Object>(L, 2))
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				System.Object arg0 = ToLua.ToVarObject(L, 2);
				int o = obj.GetDataIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.GetDataIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			// Looks up the cell for a data object; whatever GetCell returns, including its result
			// when nothing matches, is pushed back unchanged.
			F.UITableViewCell o = obj.GetCell(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCellAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Position form of GetCell; the number is truncated to int first.
			F.UITableViewCell o = obj.GetCellAt(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// The boolean is required: view:Clear() with no flag fails the count check because
			// exactly two values are expected.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Clear(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDelay(IntPtr L)
	{
		try
		{
			// Same contract as Clear: exactly two values, with the boolean forwarded to
			// ClearDelay.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ClearDelay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			// Takes only the view itself, so exactly one value must be on the stack.
			ToLua.CheckArgsCount(L, 1);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpTo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two values jump by position alone. Three add a number narrowed to float, so
			// view:JumpTo(5, 0.25) calls JumpTo(5, 0.25f).
			if (count == 2)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.JumpTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.JumpTo(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UITableView.JumpTo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSelected(IntPtr L)
	{
		try
		{
			// IsSelected, IsDisabled and IsDimmed share one shape: an index truncated to int goes
			// in and one Lua boolean comes out.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsSelected(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDisabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Returns the flag as a Lua boolean for the given position.
			bool o = obj.IsDisabled(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDimmed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Returns the flag as a Lua boolean for the given position.
			bool o = obj.IsDimmed(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnInitializePotentialDrag(IntPtr L)
	{
		try
		{
			// Lets Lua forward a PointerEventData to OnInitializePotentialDrag; CheckObject
			// rejects any other type in slot 2.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnInitializePotentialDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			// Forwards a PointerEventData to OnEndDrag, with the same exact two-value contract.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			// Forwards a PointerEventData to OnPointerClick, with the same exact two-value
			// contract.
			ToLua.CheckArgsCount(L, 2);
			F.UITableView obj = (F.UITableView)ToLua.CheckObject<F.UITableView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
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
			// Both slots are cast to UnityEngine.Object, so the comparison uses Unity's overloaded
			// ==, under which a destroyed object compares equal to null. A value that is not a
			// UnityEngine.Object makes the cast throw, which becomes a Lua error.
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
	static int get_onCellInit(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception with a
		// message naming the member. When slot 1 holds no view, o is null and reading the field
		// throws.
		object o = null;
		try
		{
			// Slot 1 is read without a type check; the cast below throws if it holds some other
			// object.
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			F.UITableView.OnCellEvent ret = obj.onCellInit;
			// The currently stored delegate is pushed back as one value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellInit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCellShown(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same pattern as onCellInit, returning the OnCellEvent delegate stored in
			// onCellShown.
			F.UITableView.OnCellEvent ret = obj.onCellShown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellShown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCellStateChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same pattern, returning the OnCellEvent delegate stored in onCellStateChanged.
			F.UITableView.OnCellEvent ret = obj.onCellStateChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellStateChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCellClick(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// The touch callbacks use the OnCellTouchEvent delegate type, unlike the OnCellEvent
			// type of the three getters above.
			F.UITableView.OnCellTouchEvent ret = obj.onCellClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCellPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same pattern, returning the OnCellTouchEvent stored in onCellPress.
			F.UITableView.OnCellTouchEvent ret = obj.onCellPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCellDelayPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same pattern, returning the OnCellTouchEvent stored in onCellDelayPress.
			F.UITableView.OnCellTouchEvent ret = obj.onCellDelayPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellDelayPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCellLongPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same pattern, returning the OnCellTouchEvent stored in onCellLongPress.
			F.UITableView.OnCellTouchEvent ret = obj.onCellLongPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellLongPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// onSelected and onDeselected share the OnDataEvent delegate type.
			F.UITableView.OnDataEvent ret = obj.onSelected;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDeselected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			F.UITableView.OnDataEvent ret = obj.onDeselected;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSelectionChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// onSelectionChanged has its own delegate type, OnSelectionChanged, which the factory
			// of that name builds.
			F.UITableView.OnSelectionChanged ret = obj.onSelectionChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelectionChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSnapCompleted(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Returns the OnSnapCompleted delegate; the factory of the same name builds values of
			// this type.
			F.UITableView.OnSnapCompleted ret = obj.onSnapCompleted;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSnapCompleted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxPerLine(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			int ret = obj.maxPerLine;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPerLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cancelable(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			bool ret = obj.cancelable;
			// Pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cancelable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxSelection(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			int ret = obj.maxSelection;
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSelection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Read-only from Lua because Register gives it no setter.
			int ret = obj.dataCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Read-only count, pushed as a Lua integer.
			int ret = obj.selectedCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedItem(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			object ret = obj.selectedItem;
			// Pushed through the general Push, so its Lua form follows the runtime type of the
			// selected object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedItems(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			System.Collections.Generic.List<object> ret = obj.selectedItems;
			// The List<object> is handed to PushSealed, the same call used for selectedIndices
			// below.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedIndex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Pushed as a Lua integer; the value used when nothing is selected is decided by the
			// table view.
			int ret = obj.selectedIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedIndices(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			System.Collections.Generic.List<int> ret = obj.selectedIndices;
			// The List<int> is pushed with PushSealed as a single value.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedIndices on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellInit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// CheckDelegate converts slot 2 to the OnCellEvent type and raises an error when it
			// holds something that cannot be used as one. The assignment then replaces any
			// delegate already stored.
			F.UITableView.OnCellEvent arg0 = (F.UITableView.OnCellEvent)ToLua.CheckDelegate<F.UITableView.OnCellEvent>(L, 2);
			obj.onCellInit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellInit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellShown(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same as set_onCellInit, storing into onCellShown.
			F.UITableView.OnCellEvent arg0 = (F.UITableView.OnCellEvent)ToLua.CheckDelegate<F.UITableView.OnCellEvent>(L, 2);
			obj.onCellShown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellShown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellStateChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same as set_onCellInit, storing into onCellStateChanged.
			F.UITableView.OnCellEvent arg0 = (F.UITableView.OnCellEvent)ToLua.CheckDelegate<F.UITableView.OnCellEvent>(L, 2);
			obj.onCellStateChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellStateChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellClick(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Slot 2 must convert to OnCellTouchEvent; the assignment replaces the current
			// onCellClick handler.
			F.UITableView.OnCellTouchEvent arg0 = (F.UITableView.OnCellTouchEvent)ToLua.CheckDelegate<F.UITableView.OnCellTouchEvent>(L, 2);
			obj.onCellClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same conversion and replacement for onCellPress.
			F.UITableView.OnCellTouchEvent arg0 = (F.UITableView.OnCellTouchEvent)ToLua.CheckDelegate<F.UITableView.OnCellTouchEvent>(L, 2);
			obj.onCellPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellDelayPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same conversion and replacement for onCellDelayPress.
			F.UITableView.OnCellTouchEvent arg0 = (F.UITableView.OnCellTouchEvent)ToLua.CheckDelegate<F.UITableView.OnCellTouchEvent>(L, 2);
			obj.onCellDelayPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellDelayPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCellLongPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same conversion and replacement for onCellLongPress.
			F.UITableView.OnCellTouchEvent arg0 = (F.UITableView.OnCellTouchEvent)ToLua.CheckDelegate<F.UITableView.OnCellTouchEvent>(L, 2);
			obj.onCellLongPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCellLongPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Slot 2 must convert to OnDataEvent; the assignment replaces onSelected.
			F.UITableView.OnDataEvent arg0 = (F.UITableView.OnDataEvent)ToLua.CheckDelegate<F.UITableView.OnDataEvent>(L, 2);
			obj.onSelected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDeselected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Same conversion and replacement for onDeselected.
			F.UITableView.OnDataEvent arg0 = (F.UITableView.OnDataEvent)ToLua.CheckDelegate<F.UITableView.OnDataEvent>(L, 2);
			obj.onDeselected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSelectionChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Slot 2 must convert to the OnSelectionChanged type before it is stored.
			F.UITableView.OnSelectionChanged arg0 = (F.UITableView.OnSelectionChanged)ToLua.CheckDelegate<F.UITableView.OnSelectionChanged>(L, 2);
			obj.onSelectionChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelectionChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSnapCompleted(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Slot 2 must convert to the OnSnapCompleted type before it is stored.
			F.UITableView.OnSnapCompleted arg0 = (F.UITableView.OnSnapCompleted)ToLua.CheckDelegate<F.UITableView.OnSnapCompleted>(L, 2);
			obj.onSnapCompleted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSnapCompleted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxPerLine(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// The number is truncated to int, so 3.7 stores 3, and no range check is made here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxPerLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPerLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cancelable(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Requires a real boolean, so nil is rejected rather than stored as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cancelable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cancelable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxSelection(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			F.UITableView obj = (F.UITableView)o;
			// Truncated to int like maxPerLine and stored without a range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxSelection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSelection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int F_UITableView_OnSnapCompleted(IntPtr L)
	{
		try
		{
			// Slot 1 must be a Lua function, so a call with no arguments fails at the check below.
			// With only the function, the delegate calls it directly. With two or more values,
			// slot 2 must be a table bound as self, so OnSnapCompleted(t.f, t) works for a method
			// declared as function t:f(...).
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<F.UITableView.OnSnapCompleted>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<F.UITableView.OnSnapCompleted>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Exactly one value, the new delegate, is returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int F_UITableView_OnSelectionChanged(IntPtr L)
	{
		try
		{
			// Same factory shape: one value gives a plain delegate, and two or more require a
			// table in slot 2 as self.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<F.UITableView.OnSelectionChanged>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<F.UITableView.OnSelectionChanged>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int F_UITableView_OnDataEvent(IntPtr L)
	{
		try
		{
			// Same factory shape, building an OnDataEvent for onSelected or onDeselected.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<F.UITableView.OnDataEvent>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<F.UITableView.OnDataEvent>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int F_UITableView_OnCellTouchEvent(IntPtr L)
	{
		try
		{
			// Same factory shape, building an OnCellTouchEvent for the touch callback slots.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<F.UITableView.OnCellTouchEvent>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<F.UITableView.OnCellTouchEvent>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int F_UITableView_OnCellEvent(IntPtr L)
	{
		try
		{
			// Same factory shape, building an OnCellEvent; values after slot 2 are never read.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<F.UITableView.OnCellEvent>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<F.UITableView.OnCellEvent>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

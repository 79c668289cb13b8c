/// <summary>
/// Exposes F.UITableViewCell to Lua through ToLua. Register declares the class with
/// F.UITableViewCellTrigger as its base, then binds getIndex, the __eq and __tostring metamethods,
/// and an identifier property with a getter and a setter. Each callback reads its arguments from
/// the Lua stack at L, calls into the cell, pushes any result and returns how many values it
/// pushed. Exceptions are caught and passed to toluaL_exception, which turns them into Lua errors.
/// </summary>
public class F_UITableViewCellWrap
{
	/// <summary>
	/// Delegates are kept in static fields so each is created once and stays referenced while
	/// native Lua code can still call it.
	/// </summary>
	private static LuaInterface.LuaCSFunction getIndexFunction;
	private static LuaInterface.LuaCSFunction equalityFunction;
	private static LuaInterface.LuaCSFunction toStringFunction;
	private static LuaInterface.LuaCSFunction getIdentifierFunction;
	private static LuaInterface.LuaCSFunction setIdentifierFunction;

	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must come between BeginClass and EndClass to land on
		// this class's table.
		L.BeginClass(typeof(global::F.UITableViewCell), typeof(global::F.UITableViewCellTrigger), null);
		L.RegFunction("getIndex", (getIndexFunction != null) ? getIndexFunction : (getIndexFunction = new LuaInterface.LuaCSFunction(getIndex)));
		L.RegFunction("__eq", (equalityFunction != null) ? equalityFunction : (equalityFunction = new LuaInterface.LuaCSFunction(op_Equality)));
		L.RegFunction("__tostring", (toStringFunction != null) ? toStringFunction : (toStringFunction = new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString)));
		L.RegVar("identifier", (getIdentifierFunction != null) ? getIdentifierFunction : (getIdentifierFunction = new LuaInterface.LuaCSFunction(get_identifier)), (setIdentifierFunction != null) ? setIdentifierFunction : (setIdentifierFunction = new LuaInterface.LuaCSFunction(set_identifier)));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getIndex(System.IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the cell itself, as passed by a colon call such as
			// cell:getIndex().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::F.UITableViewCell obj = (global::F.UITableViewCell)LuaInterface.ToLua.CheckObject<global::F.UITableViewCell>(L, 1);
			int result0 = obj.getIndex();
			LuaInterface.LuaDLL.lua_pushinteger(L, result0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object makes == use Unity's overloaded equality, so a
			// destroyed object compares equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool result = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_identifier(System.IntPtr L)
	{
		object obj0 = null;

		try
		{
			// ToObject does no type check, so a nil self gives a null here and the property access
			// below throws.
			obj0 = LuaInterface.ToLua.ToObject(L, 1);
			global::F.UITableViewCell arg0 = (global::F.UITableViewCell)obj0;
			string result0 = arg0.identifier;
			LuaInterface.LuaDLL.lua_pushstring(L, result0);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing obj0 lets the error distinguish a nil receiver from other failures.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj0, "attempt to index identifier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_identifier(System.IntPtr L)
	{
		object obj0 = null;

		try
		{
			obj0 = LuaInterface.ToLua.ToObject(L, 1);
			global::F.UITableViewCell arg0 = (global::F.UITableViewCell)obj0;
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.identifier = arg1;
			// Returns 0 because a setter pushes no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj0, "attempt to index identifier on a nil value");
		}
	}
}

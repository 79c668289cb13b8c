/// <summary>
/// Exposes Unity's RectInt value struct to Lua scripts through the ToLua binding layer. Register
/// installs method callbacks, a constructor and property accessors on the Lua class table. Each
/// callback reads its arguments from the Lua stack, works on an unboxed copy of the struct, and
/// pushes any result. Because RectInt is a value type, every callback that changes the rectangle
/// passes the modified copy to SetBack for stack slot 1, since the change is otherwise lost. Each
/// callback catches exceptions and turns them into Lua errors so they do not cross the native
/// boundary.
/// </summary>
public class UnityEngine_RectIntWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All RegFunction and RegVar calls must sit between BeginClass and EndClass, which open
		// and close the Lua-side class table for RectInt.
		L.BeginClass(typeof(UnityEngine.RectInt), null, null);
		L.RegFunction("SetMinMax", SetMinMax);
		L.RegFunction("ClampToBounds", ClampToBounds);
		L.RegFunction("Contains", Contains);
		L.RegFunction("ToString", ToString);
		// Lua code builds rectangles with RectInt.New(...), which picks an overload in
		// _CreateUnityEngine_RectInt by counting arguments.
		L.RegFunction("New", _CreateUnityEngine_RectInt);
		// The __tostring metamethod goes through the library's generic op_ToString rather than the
		// ToString wrapper below, so tostring(rect) and rect:ToString() take different paths.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("x", get_x, set_x);
		L.RegVar("y", get_y, set_y);
		// A null setter makes center read-only from Lua; only a getter is registered.
		L.RegVar("center", get_center, null);
		L.RegVar("min", get_min, set_min);
		L.RegVar("max", get_max, set_max);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("xMin", get_xMin, set_xMin);
		L.RegVar("yMin", get_yMin, set_yMin);
		L.RegVar("xMax", get_xMax, set_xMax);
		L.RegVar("yMax", get_yMax, set_yMax);
		L.RegVar("position", get_position, set_position);
		L.RegVar("size", get_size, set_size);
		// allPositionsWithin is also read-only; its getter hands Lua an enumerator value, not a
		// table of positions.
		L.RegVar("allPositionsWithin", get_allPositionsWithin, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// platforms require before a managed method can be passed to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_RectInt(System.IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count alone: 2 means position and size vectors, 4
			// means x, y, width, height numbers, 0 means a default rectangle. Any other count,
			// such as 1 or 3, falls through to luaL_throw.
			int argc = LuaInterface.LuaDLL.lua_gettop(L);

			if (argc == 2)
			{
				UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 1);
				UnityEngine.Vector2Int arg1 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
				// For example, New(Vector2Int(1,2), Vector2Int(3,4)) gives x=1, y=2, width=3,
				// height=4.
				UnityEngine.RectInt obj = new UnityEngine.RectInt(arg0, arg1);
				LuaInterface.ToLua.PushValue(L, obj);
				return 1;
			}
			else if (argc == 4)
			{
				// The cast from the Lua number truncates toward zero, so 2.9 becomes 2 and -2.9
				// becomes -2.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.RectInt obj = new UnityEngine.RectInt(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushValue(L, obj);
				return 1;
			}
			else if (argc == 0)
			{
				// A default RectInt has all four fields at zero.
				LuaInterface.ToLua.PushValue(L, new UnityEngine.RectInt());
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.RectInt.New");
		}
		catch (System.Exception e)
		{
			// Exceptions from argument checks or construction become a Lua error here instead of
			// escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMinMax(System.IntPtr L)
	{
		try
		{
			// Exactly three stack values are required: the rectangle itself plus the new min and
			// max vectors.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject yields a boxed struct, and the cast copies it out, so the SetMinMax call
			// below changes only this local copy.
			UnityEngine.RectInt obj = (UnityEngine.RectInt)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectInt));
			UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
			UnityEngine.Vector2Int arg1 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 3);
			obj.SetMinMax(arg0, arg1);
			// SetBack hands the modified copy to stack slot 1; without it the Lua-side rectangle
			// would keep its old min and max. Returning 0 means no values go back to Lua.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClampToBounds(System.IntPtr L)
	{
		try
		{
			// Two values are required: the rectangle to clamp and the bounding rectangle.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectInt));
			UnityEngine.RectInt arg0 = LuaInterface.StackTraits<UnityEngine.RectInt>.Check(L, 2);
			obj.ClampToBounds(arg0);
			// ClampToBounds changes the local copy in place, so the result only takes effect
			// through SetBack on slot 1.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			// Two values are required: the rectangle and the point to test.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectInt));
			UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
			// Unity's Contains counts the min edges as inside and the max edges as outside: for
			// x=0, y=0, width=2, height=2, point (1,1) is inside and (2,0) is not.
			bool o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// One result is returned: the boolean pushed above.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		try
		{
			// Only the rectangle itself may be on the stack; any extra argument raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectInt));
			System.String o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_x(System.IntPtr L)
	{
		// o is declared before the try block so the catch handler can pass it to toluaL_exception,
		// which takes both the object and a nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; the cast on the next line throws NullReferenceException
			// if slot 1 is nil and InvalidCastException if it holds another type, and both land in
			// the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			System.Int32 ret = obj.x;
			// Integer fields are pushed as Lua integers, so scripts see whole numbers rather than
			// floats.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_y(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			System.Int32 ret = obj.y;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_center(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			// center is a float Vector2, so it goes through Push rather than PushValue; a
			// rectangle at 0,0 with width 3 and height 3 gives (1.5, 1.5).
			UnityEngine.Vector2 ret = obj.center;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_min(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int ret = obj.min;
			// min is the corner (xMin, yMin), pushed to Lua as a Vector2Int value.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index min on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_max(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			// max is position plus size: x=1, y=1, width=4, height=2 gives (5, 3).
			UnityEngine.Vector2Int ret = obj.max;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index max on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_width(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			// Unity does not force width to be positive, so a rectangle built with a negative
			// width reports that value here unchanged.
			System.Int32 ret = obj.width;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_height(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			System.Int32 ret = obj.height;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_xMin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			System.Int32 ret = obj.xMin;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xMin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yMin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			System.Int32 ret = obj.yMin;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yMin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_xMax(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			// xMax is derived as x + width rather than stored: x=2 with width=3 gives 5.
			System.Int32 ret = obj.xMax;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xMax on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yMax(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			System.Int32 ret = obj.yMax;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yMax on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int ret = obj.position;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_size(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int ret = obj.size;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allPositionsWithin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			// The enumerator is a struct, so Lua receives its own copy that walks every integer
			// position in the rectangle.
			UnityEngine.RectInt.PositionEnumerator ret = obj.allPositionsWithin;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index allPositionsWithin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_x(System.IntPtr L)
	{
		// Every setter shares one shape: read the rectangle from slot 1, read the new value from
		// slot 2, assign it on the local copy, then hand the copy back with SetBack.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; fractional values
			// truncate toward zero.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.x = arg0;
			// Without SetBack the assignment would change only the local copy and the Lua value
			// would keep its old x.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_y(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.y = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_min(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
			// Setting min moves xMin and yMin while max stays put, so width and height change to
			// keep the far corner fixed.
			obj.min = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index min on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_max(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
			// Setting max keeps the origin and adjusts width and height: x=1 with new xMax 6 gives
			// width 5.
			obj.max = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index max on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_width(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setting width leaves x unchanged, so only xMax moves.
			obj.width = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_height(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_xMin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setting xMin keeps xMax fixed: with x=0 and width=5, setting xMin to 2 yields x=2
			// and width=3.
			obj.xMin = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xMin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yMin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.yMin = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yMin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_xMax(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setting xMax changes only the width: with x=2, setting xMax to 7 yields width 5.
			obj.xMax = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xMax on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yMax(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.yMax = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yMax on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
			// Setting position moves the whole rectangle; size stays the same, so max shifts by
			// the same amount.
			obj.position = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_size(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectInt obj = (UnityEngine.RectInt)o;
			UnityEngine.Vector2Int arg0 = LuaInterface.StackTraits<UnityEngine.Vector2Int>.Check(L, 2);
			// Setting size changes width and height together and leaves position where it is.
			obj.size = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}
}

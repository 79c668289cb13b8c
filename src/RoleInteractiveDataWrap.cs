/// <summary>
/// Exposes the RoleInteractiveData component to Lua through the ToLua binding layer. Register
/// declares the class, with MonoBehaviour as its Lua-side base, and maps each Lua name to a static
/// callback in this wrapper. Lua calls those callbacks with its state pointer: each one reads the
/// receiver from stack slot 1 and any value from slot 2, then pushes results back. Lowercase names
/// get both a getter and a setter, while the capitalized names and GetInteractiveData get only a
/// getter, so Lua can read them but not assign them. Every callback catches exceptions and passes
/// them to toluaL_exception rather than letting them cross into native Lua code.
/// </summary>
public class RoleInteractiveDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass lands on
		// RoleInteractiveData's Lua table, so a registration moved outside that pair would no
		// longer belong to this class.
		L.BeginClass(typeof(RoleInteractiveData), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("getIsin", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.getIsin));
		// Binding __eq sends Lua's == on two wrapped objects through op_Equality instead of the
		// default identity comparison of the userdata.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.op_Equality));
		// __tostring reuses ToLua's shared formatter, so this wrapper defines no class-specific
		// string conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("weights", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_weights), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_weights));
		L.RegVar("Data", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_Data), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_Data));
		L.RegVar("maxSlot", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_maxSlot), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_maxSlot));
		L.RegVar("objType", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_objType), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_objType));
		L.RegVar("facePoint", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_facePoint), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_facePoint));
		L.RegVar("queuePos", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_queuePos), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_queuePos));
		L.RegVar("showWeights", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_showWeights), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_showWeights));
		L.RegVar("faceId", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_faceId), new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.set_faceId));
		// A null setter makes Weights read-only from Lua, as with every capitalized name below;
		// they read members of RoleInteractiveData that are separate from the lowercase fields
		// above.
		L.RegVar("Weights", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_Weights), null);
		L.RegVar("GetInteractiveData", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_GetInteractiveData), null);
		L.RegVar("MaxSlot", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_MaxSlot), null);
		L.RegVar("ObjType", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_ObjType), null);
		L.RegVar("FacePoint", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_FacePoint), null);
		L.RegVar("QueuePos", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_QueuePos), null);
		L.RegVar("ShowWeights", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_ShowWeights), null);
		L.RegVar("FaceId", new LuaInterface.LuaCSFunction(RoleInteractiveDataWrap.get_FaceId), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua invokes through a function
	/// pointer, which ahead-of-time compiled builds need in order to emit the entry point; each
	/// callback below carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getIsin(System.IntPtr L)
	{
		try
		{
			// The method expects exactly one argument, the receiver, so obj:getIsin() takes no
			// further arguments from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Unlike the property callbacks, CheckObject verifies the argument's type before the
			// cast.
			RoleInteractiveData obj = (RoleInteractiveData)LuaInterface.ToLua.CheckObject<RoleInteractiveData>(L, 1);
			bool result = obj.getIsin();
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			// The return value is the count of values pushed onto the Lua stack, here one boolean.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read without type checks and cast to UnityEngine.Object, so
			// Unity's overloaded == applies rather than plain reference equality; for example, a
			// destroyed object compares equal to null.
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool result = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_weights(System.IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does no type check, so a receiver of the wrong type fails at the cast with
			// InvalidCastException, and a null receiver passes the cast and throws
			// NullReferenceException on the field read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.weights);
			return 1;
		}
		catch (System.Exception e)
		{
			// The handler receives o, which is still null if slot 1 yielded nothing, together with
			// a message naming the field for that case; the same pattern repeats in every getter
			// and setter below.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index weights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Data(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// The cast to System.Array selects the array overload of Push for the Data field.
			LuaInterface.ToLua.Push(L, (System.Array)obj.Data);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxSlot(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.maxSlot);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSlot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_objType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.objType);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index objType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_facePoint(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// facePoint is a Vector2, the type set_facePoint assigns, so this uses the Vector2
			// overload of Push.
			LuaInterface.ToLua.Push(L, obj.facePoint);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index facePoint on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_queuePos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// As with Data, the System.Array cast picks the array overload; Lua receives the same
			// Vector2 array type that set_queuePos accepts.
			LuaInterface.ToLua.Push(L, (System.Array)obj.queuePos);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index queuePos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showWeights(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.showWeights);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showWeights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_faceId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// faceId reaches Lua as a string; set_faceId reads it back through CheckString.
			LuaInterface.LuaDLL.lua_pushstring(L, obj.faceId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index faceId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Weights(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// Weights is a different member from weights, and only this getter is bound to it, so
			// Lua cannot assign it.
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.Weights);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Weights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GetInteractiveData(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// GetInteractiveData is exposed as a readable property, not as a method, so Lua reads
			// obj.GetInteractiveData without calling it.
			LuaInterface.ToLua.Push(L, (System.Array)obj.GetInteractiveData);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GetInteractiveData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MaxSlot(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// MaxSlot is read from its own member, independent of the maxSlot field that
			// set_maxSlot writes.
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.MaxSlot);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxSlot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ObjType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.ObjType);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FacePoint(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// Same Vector2 push as get_facePoint, but reading the FacePoint member.
			LuaInterface.ToLua.Push(L, obj.FacePoint);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FacePoint on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_QueuePos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.ToLua.Push(L, (System.Array)obj.QueuePos);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index QueuePos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ShowWeights(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			LuaInterface.LuaDLL.lua_pushinteger(L, obj.ShowWeights);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowWeights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FaceId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// Same string push as get_faceId, reading FaceId instead.
			LuaInterface.LuaDLL.lua_pushstring(L, obj.FaceId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FaceId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_weights(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and the cast to int
			// truncates toward zero, so 3.9 stores 3 and -2.5 stores -2.
			obj.weights = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setters push nothing back to Lua, so they report zero results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index weights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Data(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// Slot 2 is converted to a RoleInteractiveData.InteractiveData array, and the field
			// then refers to that converted array.
			obj.Data = LuaInterface.ToLua.CheckObjectArray<RoleInteractiveData.InteractiveData>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_maxSlot(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// Same number check and truncation as set_weights: assigning 7.99 from Lua stores 7.
			obj.maxSlot = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSlot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_objType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// objType follows the same rule; a Lua value of 2.0 stores 2.
			obj.objType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index objType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_facePoint(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// ToVector2 reads slot 2 as a Vector2; because Vector2 is a struct, the field holds
			// its own copy of the value.
			obj.facePoint = LuaInterface.ToLua.ToVector2(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index facePoint on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_queuePos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// CheckStructArray converts slot 2 into a Vector2 array, the element type that
			// get_queuePos returns.
			obj.queuePos = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector2>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index queuePos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showWeights(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// showWeights is truncated to int the same way as the other numeric setters.
			obj.showWeights = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showWeights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_faceId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleInteractiveData obj = (RoleInteractiveData)o;
			// CheckString reads slot 2 as a string before it is stored in faceId.
			obj.faceId = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index faceId on a nil value");
		}
	}
}

/// <summary>
/// Exposes the VGroup component to Lua through the ToLua binding layer. Register declares the class
/// with MonoBehaviour as its base type and binds an equality metamethod, string conversion and
/// twelve properties, each to a static callback below. Every callback finds the VGroup in Lua stack
/// slot 1, converts values between Lua and C#, and returns how many values it pushed: 1 for getters
/// and 0 for setters. Properties registered with a null setter are read-only from Lua. Each
/// callback catches any exception and hands it to toluaL_exception, so the failure is reported as a
/// Lua error.
/// </summary>
public class BraroRel_view_VGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to the VGroup class, and
		// MonoBehaviour is named as its base type.
		L.BeginClass(typeof(BraroRel.view.VGroup), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("blockIndex", get_blockIndex, set_blockIndex);
		// A null setter makes CancelNoShow read-only from Lua, and the same holds for ItemID,
		// TaskID, ShowTaskId, HideTaskId, Stage and TemporaryID.
		L.RegVar("CancelNoShow", get_CancelNoShow, null);
		L.RegVar("AllInteractiveTag", get_AllInteractiveTag, set_AllInteractiveTag);
		L.RegVar("ItemID", get_ItemID, null);
		L.RegVar("IsCanInteractive", get_IsCanInteractive, set_IsCanInteractive);
		L.RegVar("TaskID", get_TaskID, null);
		L.RegVar("ShowTaskId", get_ShowTaskId, null);
		L.RegVar("HideTaskId", get_HideTaskId, null);
		L.RegVar("SkinId", get_SkinId, set_SkinId);
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Stage", get_Stage, null);
		L.RegVar("TemporaryID", get_TemporaryID, null);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's == on two VGroup values. Both arguments are cast to UnityEngine.Object and
	/// compared with Unity's overloaded operator, so a destroyed component compares equal to null
	/// rather than being compared by plain reference identity. An argument that is not a
	/// UnityEngine.Object fails the cast and becomes a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Any call with other than exactly two arguments is rejected before either argument is
			// read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every get_ callback follows this pattern. Slot 1 is read with ToObject and cast with no
	/// prior type check, then the field is pushed and 1 is returned. o is declared outside the try
	/// so the catch can pass it to toluaL_exception along with a message naming the field, which
	/// covers the case where Lua indexed a nil value. A wrong type in slot 1 surfaces as an invalid
	/// cast instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_blockIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.blockIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index blockIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CancelNoShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			bool ret = obj.CancelNoShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CancelNoShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AllInteractiveTag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			TouchInteraction[] ret = obj.AllInteractiveTag;
			// Unlike the int and bool getters, which use raw lua_push calls, the array goes
			// through the generic ToLua.Push overload as a single value.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllInteractiveTag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.ItemID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCanInteractive(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			bool ret = obj.IsCanInteractive;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanInteractive on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TaskID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.TaskID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShowTaskId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.ShowTaskId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowTaskId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HideTaskId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.HideTaskId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HideTaskId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SkinId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.SkinId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkinId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Stage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.Stage;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Stage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TemporaryID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			int ret = obj.TemporaryID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TemporaryID on a nil value");
		}
	}

	/// <summary>
	/// Every set_ callback follows this pattern. Slot 1 holds the target and slot 2 the new value,
	/// and 0 is returned because nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_blockIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			// luaL_checknumber raises an error unless slot 2 is a number. The cast to int
			// truncates toward zero, so 3.9 stores 3 and -2.5 stores -2, and values outside the
			// int range give an unspecified result.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.blockIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index blockIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AllInteractiveTag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			// CheckObjectArray converts the Lua value in slot 2 into a TouchInteraction array and
			// raises an error if it cannot. The assignment replaces the whole array reference
			// rather than editing elements.
			TouchInteraction[] arg0 = LuaInterface.ToLua.CheckObjectArray<TouchInteraction>(L, 2);
			obj.AllInteractiveTag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllInteractiveTag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCanInteractive(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			// luaL_checkboolean reads slot 2 as the new flag and raises an error on a wrong type.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCanInteractive = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanInteractive on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SkinId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			// This uses the same truncating conversion as blockIndex, so 12.0 and 12.5 both store
			// 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SkinId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkinId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VGroup obj = (BraroRel.view.VGroup)o;
			// Fractional input is truncated here as well, so 7.8 stores 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
}

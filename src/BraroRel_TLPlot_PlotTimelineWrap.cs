/*
 * Exposes BraroRel.TLPlot.PlotTimeline to Lua through the tolua runtime: Register records static
 * callbacks under the class, and each Lua call lands in one of them with the Lua state pointer.
 * Each method callback reads the instance from stack index 1 and its arguments from the following
 * indices, checks their count and types, forwards the call to the PlotTimeline and pushes any
 * result back, returning how many values it pushed. The field accessors read or assign public
 * fields directly on the instance. The four delegate factories turn a Lua function into one of the
 * timeline's delegate types so Lua can hand callbacks to the methods that take them. Every
 * callback catches C# exceptions and raises them as Lua errors, so none cross into the native Lua
 * library.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
/// <summary>
/// Holds no state: every member is static and works only on the Lua stack it is handed.
/// </summary>
public class BraroRel_TLPlot_PlotTimelineWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar below has
	/// to stay between them or it lands outside the class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base class lets Lua lookups that miss the members registered
		// here fall through to the base class's registration.
		L.BeginClass(typeof(BraroRel.TLPlot.PlotTimeline), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Play", Play);
		L.RegFunction("injectionEquip", injectionEquip);
		L.RegFunction("injectionPath", injectionPath);
		L.RegFunction("injectionObject", injectionObject);
		L.RegFunction("createPlotObject", createPlotObject);
		L.RegFunction("GetSelectedPath", GetSelectedPath);
		L.RegFunction("GetParent", GetParent);
		L.RegFunction("trigger", trigger);
		L.RegFunction("ToPlaySound", ToPlaySound);
		L.RegFunction("TemporaryShowBack", TemporaryShowBack);
		L.RegFunction("toStoryDialogueBack", toStoryDialogueBack);
		L.RegFunction("toBubbleBack", toBubbleBack);
		L.RegFunction("toBuildingFinishBack", toBuildingFinishBack);
		L.RegFunction("toCompleteBack", toCompleteBack);
		L.RegFunction("toRecordEndBack", toRecordEndBack);
		L.RegFunction("toPlayEndBack", toPlayEndBack);
		L.RegFunction("toEndBack", toEndBack);
		L.RegFunction("toendPlayNext", toendPlayNext);
		L.RegFunction("toClearBack", toClearBack);
		L.RegFunction("End", End);
		L.RegFunction("recordDialogueTime", recordDialogueTime);
		L.RegFunction("save", save);
		L.RegFunction("edit", edit);
		L.RegFunction("setIsStoryTimeline", setIsStoryTimeline);
		// __eq routes Lua's == on two wrapped objects through op_Equality, so Unity's equality
		// rules apply; __tostring uses tolua's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua reads and writes these names like plain
		// fields while the C# side does direct field access.
		L.RegVar("_isEdit", get__isEdit, set__isEdit);
		L.RegVar("_isSaveTime", get__isSaveTime, set__isSaveTime);
		L.RegVar("_ignoreStreamList", get__ignoreStreamList, set__ignoreStreamList);
		L.RegVar("random", get_random, set_random);
		L.RegVar("isFixed", get_isFixed, set_isFixed);
		L.RegVar("goEdit", get_goEdit, set_goEdit);
		// The delegate types are registered as functions on the class, so Lua calls
		// PlotTimeline.PlayDeleagte(fn) to build a C# delegate from a Lua function before passing
		// it to a callback-taking method.
		L.RegFunction("PlayDeleagte", BraroRel_TLPlot_PlotTimeline_PlayDeleagte);
		L.RegFunction("PlayDeleagte2", BraroRel_TLPlot_PlotTimeline_PlayDeleagte2);
		L.RegFunction("PlayDeleagte3", BraroRel_TLPlot_PlotTimeline_PlayDeleagte3);
		L.RegFunction("ClearDelegate", BraroRel_TLPlot_PlotTimeline_ClearDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled platforms give this static method a native entry
	/// point the Lua library can call back; every callback below carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, so Lua must use timeline:Play(); timeline.Play()
			// passes nothing and fails this count check.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			obj.Play();
			// The return value is the number of results left on the Lua stack; nothing was pushed,
			// so it is 0.
			return 0;
		}
		catch(Exception e)
		{
			// Turns the caught exception into a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int injectionEquip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// The second argument must be a wrapped C# EquipmentTimeLine; a value of another type
			// fails the check before injectionEquip runs.
			BraroRel.Equip.EquipmentTimeLine arg0 = (BraroRel.Equip.EquipmentTimeLine)ToLua.CheckObject<BraroRel.Equip.EquipmentTimeLine>(L, 2);
			obj.injectionEquip(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int injectionPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// Index 2 is expected to hold a wrapped C# Dictionary<string,string>, checked against
			// that exact type.
			System.Collections.Generic.Dictionary<string,string> arg0 = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, string>));
			obj.injectionPath(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int injectionObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// The second argument is converted to a GameObject array before the instance method
			// sees it.
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.injectionObject(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int createPlotObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// Index 2 must be a Lua table; it reaches createPlotObject as a LuaTable handle rather
			// than as C# objects.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.createPlotObject(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetSelectedPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The string result is pushed so Lua receives it as the call's single return value,
			// hence the return of 1.
			string o = obj.GetSelectedPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetParent(IntPtr L)
	{
		try
		{
			// Needs the instance plus two strings; any other argument count raises an error before
			// lookup.
			ToLua.CheckArgsCount(L, 3);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The Transform found is pushed as a wrapped Unity object and returned to Lua as one
			// value.
			UnityEngine.Transform o = obj.GetParent(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int trigger(IntPtr L)
	{
		try
		{
			// Takes the instance and a single string key, which is passed straight to trigger.
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.trigger(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ToPlaySound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// CheckDelegate turns the Lua value at index 2 into a PlayDeleagte, so the timeline
			// can later invoke Lua code through an ordinary C# delegate.
			BraroRel.TLPlot.PlotTimeline.PlayDeleagte arg0 = (BraroRel.TLPlot.PlotTimeline.PlayDeleagte)ToLua.CheckDelegate<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>(L, 2);
			obj.ToPlaySound(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TemporaryShowBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// Same pattern as ToPlaySound but with PlayDeleagte2; Lua can build one with the
			// PlayDeleagte2 factory registered on the class.
			BraroRel.TLPlot.PlotTimeline.PlayDeleagte2 arg0 = (BraroRel.TLPlot.PlotTimeline.PlayDeleagte2)ToLua.CheckDelegate<BraroRel.TLPlot.PlotTimeline.PlayDeleagte2>(L, 2);
			obj.TemporaryShowBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toStoryDialogueBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// Shares the PlayDeleagte type with ToPlaySound, so one Lua-built delegate fits either
			// method.
			BraroRel.TLPlot.PlotTimeline.PlayDeleagte arg0 = (BraroRel.TLPlot.PlotTimeline.PlayDeleagte)ToLua.CheckDelegate<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>(L, 2);
			obj.toStoryDialogueBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toBubbleBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// Takes a PlayDeleagte3, the third delegate shape, built from a Lua function the same
			// way.
			BraroRel.TLPlot.PlotTimeline.PlayDeleagte3 arg0 = (BraroRel.TLPlot.PlotTimeline.PlayDeleagte3)ToLua.CheckDelegate<BraroRel.TLPlot.PlotTimeline.PlayDeleagte3>(L, 2);
			obj.toBubbleBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toBuildingFinishBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// From here through toendPlayNext each method takes a parameterless System.Action
			// built from the Lua function at index 2.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toBuildingFinishBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toCompleteBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toCompleteBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toRecordEndBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toRecordEndBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toPlayEndBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toPlayEndBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toEndBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toEndBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toendPlayNext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toendPlayNext(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int toClearBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// Needs a ClearDelegate, whose Lua factory is registered alongside the play delegates.
			BraroRel.TLPlot.PlotTimeline.ClearDelegate arg0 = (BraroRel.TLPlot.PlotTimeline.ClearDelegate)ToLua.CheckDelegate<BraroRel.TLPlot.PlotTimeline.ClearDelegate>(L, 2);
			obj.toClearBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int End(IntPtr L)
	{
		try
		{
			// Takes only the instance, so it must be called with colon syntax like Play.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			obj.End();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int recordDialogueTime(IntPtr L)
	{
		try
		{
			// Expects the instance, a string and a boolean, in that order.
			ToLua.CheckArgsCount(L, 3);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean needs an actual boolean: nil or 0 here raise an error instead of
			// counting as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.recordDialogueTime(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int save(IntPtr L)
	{
		try
		{
			// One-argument call on the instance; extra arguments fail the count check.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			obj.save();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int edit(IntPtr L)
	{
		try
		{
			// One-argument call on the instance, like save.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			obj.edit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int setIsStoryTimeline(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)ToLua.CheckObject<BraroRel.TLPlot.PlotTimeline>(L, 1);
			// The flag must be a real Lua boolean; true or false is passed through unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.setIsStoryTimeline(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so nil arrives as null and a non-Unity object throws
			// when cast, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded == rather than reference identity, so a
			// destroyed object counts as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__isEdit(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message for the case where the object was nil.
		object o = null;

		try
		{
			// No type check here: a nil instance gives null and the field read throws, and a value
			// of another type fails the cast; both end in the catch.
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			bool ret = obj._isEdit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _isEdit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__isSaveTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// Read straight from the public field; Lua receives a boolean.
			bool ret = obj._isSaveTime;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _isSaveTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__ignoreStreamList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// The field's array is pushed to Lua as a single value.
			string[] ret = obj._ignoreStreamList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ignoreStreamList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_random(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// The int field is pushed as a Lua integer.
			int ret = obj.random;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index random on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isFixed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// Read straight from the public field and pushed as a boolean.
			bool ret = obj.isFixed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFixed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_goEdit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// Read straight from the public field and pushed as a boolean.
			bool ret = obj.goEdit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goEdit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__isEdit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// Index 2 holds the value being assigned; it must be a real boolean or the call errors
			// before the field changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._isEdit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _isEdit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__isSaveTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// Same rule as _isEdit: only true or false is accepted.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._isSaveTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _isSaveTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__ignoreStreamList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// CheckStringArray converts the Lua value to a string[], which replaces the whole
			// field rather than merging with it.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj._ignoreStreamList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ignoreStreamList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_random(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// luaL_checknumber returns a double and the cast truncates toward zero: 3.9 stores 3
			// and -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.random = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index random on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isFixed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// A non-boolean value raises an error and leaves isFixed unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFixed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFixed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_goEdit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BraroRel.TLPlot.PlotTimeline obj = (BraroRel.TLPlot.PlotTimeline)o;
			// A non-boolean value raises an error and leaves goEdit unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.goEdit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goEdit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BraroRel_TLPlot_PlotTimeline_PlayDeleagte(IntPtr L)
	{
		try
		{
			// count is how many arguments Lua passed: 1 builds a plain delegate, anything more
			// treats index 2 as a self table.
			int count = LuaDLL.lua_gettop(L);
			// Index 1 must be a Lua function; with no arguments at all this check raises the
			// error.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Create wraps the Lua function so invoking the delegate from C# calls back into
				// Lua.
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>.Create(arg0);
				ToLua.Push(L, ret);
			}
			else
			{
				// The table is bound as self, so the Lua function is called method-style with it
				// first; any arguments past index 2 are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>.Create(arg0, self);
				ToLua.Push(L, ret);
			}

			// Exactly one value, the new delegate, is left for Lua in both branches.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BraroRel_TLPlot_PlotTimeline_PlayDeleagte2(IntPtr L)
	{
		try
		{
			// Same two-way choice as the PlayDeleagte factory, producing a PlayDeleagte2.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte2>.Create(arg0);
				ToLua.Push(L, ret);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte2>.Create(arg0, self);
				ToLua.Push(L, ret);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BraroRel_TLPlot_PlotTimeline_PlayDeleagte3(IntPtr L)
	{
		try
		{
			// Same two-way choice, producing a PlayDeleagte3.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte3>.Create(arg0);
				ToLua.Push(L, ret);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte3>.Create(arg0, self);
				ToLua.Push(L, ret);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BraroRel_TLPlot_PlotTimeline_ClearDelegate(IntPtr L)
	{
		try
		{
			// Same two-way choice, producing the ClearDelegate that toClearBack accepts.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.ClearDelegate>.Create(arg0);
				ToLua.Push(L, ret);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate ret = DelegateTraits<BraroRel.TLPlot.PlotTimeline.ClearDelegate>.Create(arg0, self);
				ToLua.Push(L, ret);
			}

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}

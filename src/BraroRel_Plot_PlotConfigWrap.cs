/*
 * Exposes a PlotConfig component to Lua: one static query, instance methods that take nothing, a
 * string, a bool, a number or a GameObject, and methods that accept Lua functions as callbacks,
 * plus equality and string conversion. Register lists them all between BeginClass and EndClass.
 * Each callback checks the exact argument count, reads self from slot 1 and any argument from slot
 * 2, forwards to the component and returns how many results it pushed. Every C# exception is
 * caught and raised as a Lua error, so a failing call stops the Lua script rather than native
 * code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds BraroRel.Plot.PlotConfig for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class BraroRel_Plot_PlotConfigWrap
{
	public static void Register(LuaState L)
	{
		// PlotAnimation, not MonoBehaviour, is the base named here, so members not registered here
		// are looked up through PlotAnimation's binding.
		L.BeginClass(typeof(BraroRel.Plot.PlotConfig), typeof(BraroRel.Plot.PlotAnimation));
		L.RegFunction("isEdit", isEdit);
		L.RegFunction("trigger", trigger);
		L.RegFunction("setOpenState", setOpenState);
		L.RegFunction("stopAni", stopAni);
		L.RegFunction("jumpTargetFrame", jumpTargetFrame);
		L.RegFunction("pauseAni", pauseAni);
		L.RegFunction("resumeAni", resumeAni);
		L.RegFunction("DelayAddPrefab", DelayAddPrefab);
		L.RegFunction("toBack", toBack);
		L.RegFunction("triggerStoryDialogue", triggerStoryDialogue);
		L.RegFunction("toStoryDialogueBack", toStoryDialogueBack);
		L.RegFunction("triggerBubble", triggerBubble);
		L.RegFunction("toBubbleBack", toBubbleBack);
		L.RegFunction("triggerBuildingFinish", triggerBuildingFinish);
		L.RegFunction("toBuildingFinishBack", toBuildingFinishBack);
		L.RegFunction("triggerComplete", triggerComplete);
		L.RegFunction("toCompleteBack", toCompleteBack);
		L.RegFunction("triggerEnd", triggerEnd);
		L.RegFunction("toEndBack", toEndBack);
		L.RegFunction("toInitBack", toInitBack);
		L.RegFunction("Play", Play);
		L.RegFunction("Edit", Edit);
		L.RegFunction("End", End);
		L.RegFunction("Destory", Destory);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isEdit(IntPtr L)
	{
		try
		{
			// isEdit is static and allows zero values, so it must be called as
			// PlotConfig.isEdit(); the colon form passes the class table as a value and fails this
			// check.
			ToLua.CheckArgsCount(L, 0);
			bool o = BraroRel.Plot.PlotConfig.isEdit();
			// The result is pushed and 1 returned, so Lua receives exactly one boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int trigger(IntPtr L)
	{
		try
		{
			// Two values: the component, then the string passed on to trigger.
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// CheckString reads slot 2 as the string argument and raises a Lua error for values it
			// does not accept.
			string arg0 = ToLua.CheckString(L, 2);
			obj.trigger(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setOpenState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// setOpenState needs a Lua boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.setOpenState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int stopAni(IntPtr L)
	{
		try
		{
			// stopAni takes only self.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.stopAni();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int jumpTargetFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// luaL_checknumber yields a double that is narrowed to float: 30 stays 30, while 0.1
			// becomes the nearest float, about 0.1000000015.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.jumpTargetFrame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int pauseAni(IntPtr L)
	{
		try
		{
			// pauseAni needs two values, self and a string, while resumeAni below takes only self.
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.pauseAni(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int resumeAni(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.resumeAni();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelayAddPrefab(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// CheckObject reads slot 2 as the GameObject and raises a Lua error when it holds
			// another type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.DelayAddPrefab(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// The Lua function in slot 2 becomes a PlotEvent.PlayDeleagte; when it fires, the Lua
			// side receives a string and then a bool.
			BraroRel.Plot.PlotEvent.PlayDeleagte arg0 = (BraroRel.Plot.PlotEvent.PlayDeleagte)ToLua.CheckDelegate<BraroRel.Plot.PlotEvent.PlayDeleagte>(L, 2);
			// Only the converted delegate is handed over; this callback keeps no reference to it.
			obj.toBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int triggerStoryDialogue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Same shape as trigger: self plus one string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.triggerStoryDialogue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toStoryDialogueBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Same delegate conversion as toBack, forwarded to toStoryDialogueBack.
			BraroRel.Plot.PlotEvent.PlayDeleagte arg0 = (BraroRel.Plot.PlotEvent.PlayDeleagte)ToLua.CheckDelegate<BraroRel.Plot.PlotEvent.PlayDeleagte>(L, 2);
			obj.toStoryDialogueBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int triggerBubble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Self plus one string again, for triggerBubble.
			string arg0 = ToLua.CheckString(L, 2);
			obj.triggerBubble(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toBubbleBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Same PlayDeleagte conversion as toBack, forwarded to toBubbleBack.
			BraroRel.Plot.PlotEvent.PlayDeleagte arg0 = (BraroRel.Plot.PlotEvent.PlayDeleagte)ToLua.CheckDelegate<BraroRel.Plot.PlotEvent.PlayDeleagte>(L, 2);
			obj.toBubbleBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int triggerBuildingFinish(IntPtr L)
	{
		try
		{
			// Unlike triggerStoryDialogue and triggerBubble, triggerBuildingFinish takes no
			// string, so only self is allowed.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.triggerBuildingFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toBuildingFinishBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Slot 2 becomes a parameterless System.Action, so the Lua function gets no arguments
			// of its own when it fires.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toBuildingFinishBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int triggerComplete(IntPtr L)
	{
		try
		{
			// triggerComplete takes only self.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.triggerComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toCompleteBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Same Action conversion as toBuildingFinishBack, forwarded to toCompleteBack.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toCompleteBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int triggerEnd(IntPtr L)
	{
		try
		{
			// triggerEnd takes only self.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.triggerEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toEndBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Same Action conversion, forwarded to toEndBack.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toEndBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toInitBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			// Same Action conversion, forwarded to toInitBack.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.toInitBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Play, Edit, End and Destory all take only self and push nothing back.
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Edit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.Edit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int End(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.End();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BraroRel.Plot.PlotConfig obj = (BraroRel.Plot.PlotConfig)ToLua.CheckObject<BraroRel.Plot.PlotConfig>(L, 1);
			obj.Destory();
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
			// Like the other bindings, equality goes through UnityEngine.Object's ==, so null and
			// destroyed references count as equal.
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

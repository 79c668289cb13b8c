/// <summary>
/// Exposes the VedioCamera component to Lua through ToLua. Register binds four instance methods,
/// the equality and string metamethods, and the fristGame delegate field, each to a static callback
/// below. Method callbacks first require an exact argument count, with the component itself counted
/// as argument 1, then type-check it with CheckObject before calling the instance. The field
/// callbacks use ToObject and a cast instead. Every callback returns the number of values it pushed
/// and turns any caught exception into a Lua error.
/// </summary>
public class BraroRel_view_VedioCameraWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BraroRel.view.VedioCamera), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Playe", Playe);
		L.RegFunction("GetIsFinish", GetIsFinish);
		L.RegFunction("SkipVideo", SkipVideo);
		L.RegFunction("OnVideoEvent", OnVideoEvent);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("fristGame", get_fristGame, set_fristGame);
		L.EndClass();
	}

	/// <summary>
	/// Lua must call this with method syntax, obj:Playe(), so the component lands in slot 1 and the
	/// count of exactly one holds. A call that omits self fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Playe(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BraroRel.view.VedioCamera obj = (BraroRel.view.VedioCamera)LuaInterface.ToLua.CheckObject<BraroRel.view.VedioCamera>(L, 1);
			obj.Playe();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BraroRel.view.VedioCamera obj = (BraroRel.view.VedioCamera)LuaInterface.ToLua.CheckObject<BraroRel.view.VedioCamera>(L, 1);
			bool o = obj.GetIsFinish();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SkipVideo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BraroRel.view.VedioCamera obj = (BraroRel.view.VedioCamera)LuaInterface.ToLua.CheckObject<BraroRel.view.VedioCamera>(L, 1);
			obj.SkipVideo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four slots: the component, an AVProVideo MediaPlayer, a MediaPlayerEvent.EventType and
	/// an ErrorCode. The two enum arguments are checked against their Type through the Type-based
	/// CheckObject overload and then unboxed by the casts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnVideoEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			BraroRel.view.VedioCamera obj = (BraroRel.view.VedioCamera)LuaInterface.ToLua.CheckObject<BraroRel.view.VedioCamera>(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer)LuaInterface.ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 2);
			RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType arg1 = (RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType)LuaInterface.ToLua.CheckObject(L, 3, typeof(RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType));
			RenderHeads.Media.AVProVideo.ErrorCode arg2 = (RenderHeads.Media.AVProVideo.ErrorCode)LuaInterface.ToLua.CheckObject(L, 4, typeof(RenderHeads.Media.AVProVideo.ErrorCode));
			obj.OnVideoEvent(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unity's overloaded == on UnityEngine.Object is used here, so a destroyed component equals
	/// null. Exactly two arguments are required.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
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

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fristGame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VedioCamera obj = (BraroRel.view.VedioCamera)o;
			System.Action ret = obj.fristGame;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fristGame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fristGame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BraroRel.view.VedioCamera obj = (BraroRel.view.VedioCamera)o;
			// CheckDelegate converts the Lua value in slot 2 into a System.Action. Assigning it
			// overwrites fristGame, which replaces any earlier delegate rather than adding to it.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.fristGame = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fristGame on a nil value");
		}
	}
}

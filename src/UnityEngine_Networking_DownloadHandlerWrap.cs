/*
 * Exposes UnityEngine.Networking.DownloadHandler to Lua with System.Object as its base, binding
 * only tostring and a read-only text property. No __eq callback is registered for it.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds UnityEngine.Networking.DownloadHandler for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class UnityEngine_Networking_DownloadHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.DownloadHandler), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("text", get_text, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Networking.DownloadHandler obj = (UnityEngine.Networking.DownloadHandler)o;
			// Reading text from a nil handler throws here, and the catch reports it as the
			// nil-index error.
			string ret = obj.text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}
}

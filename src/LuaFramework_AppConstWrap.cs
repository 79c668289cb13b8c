/*
 * Exposes LuaFramework.AppConst to a ToLua Lua state as a class table. Register opens the class,
 * binds a constructor, a tostring handler, numeric constants and property-style variables, then
 * closes it. Each variable is backed by a static getter and, when writable, a static setter. Lua
 * reads call the getter, which pushes one value and returns 1. Lua writes call the setter, which
 * takes the new value from stack slot 2 and returns 0. Some getters push string literals and
 * others read the live static fields, so only the latter show values assigned later from Lua or
 * C#.
 */
using System;
using LuaInterface;

public class LuaFramework_AppConstWrap
{
	/// <summary>
	/// Every Reg call sits between BeginClass and EndClass, which open and close the AppConst class
	/// table, with System.Object given as its base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object));
		L.RegFunction("New", _CreateLuaFramework_AppConst);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Constants are passed as doubles, so Lua sees plain numbers. Because 0 is truthy in Lua,
		// a test like `if AppConst.DebugMode then` always passes, and Lua code must compare
		// explicitly, e.g. `AppConst.DebugMode == 0`.
		L.RegConstant("DebugMode", 0.0);
		L.RegConstant("UpdateMode", 1.0);
		L.RegConstant("LuaByteMode", 0.0);
		L.RegConstant("LuaBundleMode", 0.0);
		L.RegConstant("server200Update", 0.0);
		// Passing null as the setter registers no write path, so Lua code can read server200 but
		// has nothing to assign it through in this binding.
		L.RegVar("server200", get_server200, null);
		L.RegVar("packageType", get_packageType, set_packageType);
		L.RegConstant("TimerInterval", 1.0);
		L.RegConstant("GameFrameRate", 30.0);
		L.RegVar("AppName", get_AppName, null);
		L.RegVar("LuaTempDir", get_LuaTempDir, null);
		L.RegVar("AppPrefix", get_AppPrefix, null);
		L.RegVar("ExtName", get_ExtName, null);
		L.RegVar("AssetDir", get_AssetDir, null);
		L.RegVar("WebUrl", get_WebUrl, null);
		L.RegVar("UserId", get_UserId, set_UserId);
		L.RegVar("SocketPort", get_SocketPort, set_SocketPort);
		L.RegVar("SocketAddress", get_SocketAddress, set_SocketAddress);
		L.RegVar("IosLocalVersion", get_IosLocalVersion, set_IosLocalVersion);
		L.RegVar("AndroidLocalVersion", get_AndroidLocalVersion, set_AndroidLocalVersion);
		L.RegVar("AesKey", get_AesKey, null);
		L.RegVar("serverConfigUrl", get_serverConfigUrl, set_serverConfigUrl);
		L.RegVar("statserver", get_statserver, null);
		L.RegVar("webServer", get_webServer, null);
		L.RegVar("game_version", get_game_version, set_game_version);
		L.RegVar("FrameworkRoot", get_FrameworkRoot, null);
		L.RegVar("DataCountUrl", get_DataCountUrl, null);
		L.RegVar("WebServerUrl", get_WebServerUrl, null);
		L.EndClass();
	}

	/// <summary>
	/// Backs AppConst.New from Lua and accepts only the zero-argument form. For example,
	/// `AppConst.New()` pushes a fresh instance and returns 1, while `AppConst.New(5)` sees a count
	/// of 1 and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_AppConst(System.IntPtr L)
	{
		try
		{
			// Inside a Lua C function the stack holds just the call's arguments, so the stack top
			// equals the argument count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaFramework.AppConst obj = new LuaFramework.AppConst();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error itself; its return value is only passed through
				// to satisfy the int signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AppConst.New");
			}
		}
		catch (Exception e)
		{
			// Catching here turns any managed exception into a Lua error, so the failure surfaces
			// to the calling Lua code instead of escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a string literal rather than reading an AppConst field, so the value Lua sees is
	/// fixed inside this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_server200(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "http://192.168.1.200:8686/res.studio.example/GameWorld/DevTest/");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_packageType(System.IntPtr L)
	{
		try
		{
			// Reads the static field on every access, so a value stored through set_packageType,
			// or by C# code, shows up on the next Lua read.
			LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.packageType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like server200, this and the other literal-pushing getters ignore the AppConst fields
	/// entirely; editing the C# side does not change what Lua receives unless the wrapper is
	/// changed too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AppName(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "LuaFramework");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LuaTempDir(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "Lua/");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AppPrefix(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "LuaFramework_");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExtName(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ".unity3d");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AssetDir(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "StreamingAssets");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WebUrl(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "http://assets.studio.example/resource/GameWorld/Android/");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UserId(System.IntPtr L)
	{
		try
		{
			// Unlike the literal getters, this pushes the current static value, so it stays in
			// step with set_UserId.
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.UserId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SocketPort(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.SocketPort);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SocketAddress(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.SocketAddress);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IosLocalVersion(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.IosLocalVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AndroidLocalVersion(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AndroidLocalVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AesKey(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "YOUR_AES_KEY_16B");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_serverConfigUrl(System.IntPtr L)
	{
		try
		{
			// The generic ToLua.Push overload is used because serverConfigUrl is a string array
			// rather than a single string. It pairs with CheckStringArray in set_serverConfigUrl.
			ToLua.Push(L, LuaFramework.AppConst.serverConfigUrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_statserver(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "http://203.0.113.27");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_webServer(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "http://web.studio.example");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_game_version(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.game_version);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FrameworkRoot(System.IntPtr L)
	{
		try
		{
			// FrameworkRoot, DataCountUrl and WebServerUrl are read from AppConst on each call but
			// have no setters here, so Lua can only observe them.
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.FrameworkRoot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DataCountUrl(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.DataCountUrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WebServerUrl(System.IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, LuaFramework.AppConst.WebServerUrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_packageType(System.IntPtr L)
	{
		try
		{
			// luaL_checknumber raises a Lua error for a non-number argument. The cast to int drops
			// any fraction toward zero: assigning 3.9 stores 3, and assigning -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.AppConst.packageType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UserId(System.IntPtr L)
	{
		try
		{
			// CheckString raises a Lua error when the assigned value is not acceptable as a
			// string, so the field is left unchanged in that case.
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.UserId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SocketPort(System.IntPtr L)
	{
		try
		{
			// Same conversion as packageType: for example, a Lua assignment of 8080.7 stores 8080,
			// so callers must pass whole numbers to get an exact port.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.AppConst.SocketPort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SocketAddress(System.IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.SocketAddress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IosLocalVersion(System.IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.IosLocalVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AndroidLocalVersion(System.IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.AndroidLocalVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_serverConfigUrl(System.IntPtr L)
	{
		try
		{
			// The whole array reference is replaced with the one built from the Lua argument;
			// nothing is merged with the previous contents.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			LuaFramework.AppConst.serverConfigUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_game_version(System.IntPtr L)
	{
		try
		{
			// Writes go straight to the static field, so get_game_version returns the new value
			// from the next call on.
			string arg0 = ToLua.CheckString(L, 2);
			LuaFramework.AppConst.game_version = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes static file and asset-bundle helpers of FileUtil to Lua scripts as a library table named
 * "FileUtil", through the tolua binding layer. Register must run against a LuaState before any
 * script calls these names: it opens the static library, binds each Lua name to one private
 * callback, then closes the library. Each callback reads its arguments from the Lua stack and
 * checks their count and types. It then calls the matching FileUtil member, pushes any result, and
 * returns how many values it left for Lua. Exceptions raised while checking arguments or inside
 * FileUtil are passed to toluaL_exception, which reports them to Lua as errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class FileUtilWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction calls must stay between BeginStaticLibs and EndStaticLibs so that they
		// attach to the FileUtil table; each string is the name Lua code uses to call the
		// function.
		L.BeginStaticLibs("FileUtil");
		L.RegFunction("GetMD5Hash", new LuaCSFunction(GetMD5Hash));
		L.RegFunction("MakeDirs", new LuaCSFunction(MakeDirs));
		L.RegFunction("ReadBytes", new LuaCSFunction(ReadBytes));
		L.RegFunction("ReadString", new LuaCSFunction(ReadString));
		L.RegFunction("WriteBytes", new LuaCSFunction(WriteBytes));
		L.RegFunction("WriteString", new LuaCSFunction(WriteString));
		L.RegFunction("WriteAllLines", new LuaCSFunction(WriteAllLines));
		L.RegFunction("CopyFile", new LuaCSFunction(CopyFile));
		L.RegFunction("GetFileName", new LuaCSFunction(GetFileName));
		L.RegFunction("Exists", new LuaCSFunction(Exists));
		L.RegFunction("ReadAllBytes", new LuaCSFunction(ReadAllBytes));
		L.RegFunction("LoadAsync", new LuaCSFunction(LoadAsync));
		L.RegFunction("LoadAssetAsync", new LuaCSFunction(LoadAssetAsync));
		L.RegFunction("LoadFromMemoryAsync", new LuaCSFunction(LoadFromMemoryAsync));
		L.RegFunction("LoadFromFileAsync", new LuaCSFunction(LoadFromFileAsync));
		L.RegFunction("GetLoadedAssetBundles", new LuaCSFunction(GetLoadedAssetBundles));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback of type LuaCSFunction, which
	/// ahead-of-time compiled platforms need for a managed method handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetMD5Hash(IntPtr L)
	{
		try
		{
			int arg0 = LuaDLL.lua_gettop(L);
			int result;
			// Exactly one argument is accepted, and the byte-array overload is tested before the
			// string overload, so a value that passes both checks is hashed as bytes.
			if (arg0 == 1 && TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				byte[] arg1 = ToLua.CheckByteBuffer(L, 1);
				string returnValue = FileUtil.GetMD5Hash(arg1);
				LuaDLL.lua_pushstring(L, returnValue);
				result = 1;
				return result;
			}
			else if (arg0 == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg1 = ToLua.ToString(L, 1);
				string returnValue = FileUtil.GetMD5Hash(arg1);
				LuaDLL.lua_pushstring(L, returnValue);
				result = 1;
				return result;
			}
			else
			{
				// Any other argument count, or a single argument of neither type, ends here with a
				// Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: FileUtil.GetMD5Hash");
				return result;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MakeDirs(IntPtr L)
	{
		try
		{
			int arg0 = LuaDLL.lua_gettop(L);
			int result;
			// With one argument the second MakeDirs parameter is fixed to true; Lua must pass an
			// explicit boolean to choose otherwise.
			if (arg0 == 1)
			{
				string arg1 = ToLua.CheckString(L, 1);
				FileUtil.MakeDirs(arg1, true);
				result = 0;
				return result;
			}
			else if (arg0 == 2)
			{
				string arg1 = ToLua.CheckString(L, 1);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 2);
				FileUtil.MakeDirs(arg1, arg2);
				result = 0;
				return result;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: FileUtil.MakeDirs");
				return result;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ReadBytes(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly one argument, the path; any other count raises a Lua
			// error through the catch below.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			byte[] o = FileUtil.ReadBytes(arg0);
			// The cast to Array selects ToLua's array overload of Push, so the bytes reach Lua as
			// one pushed value, matching the result of 1.
			ToLua.Push(L, (Array)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ReadString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The string result is pushed as one Lua string.
			string returnValue = FileUtil.ReadString(arg0);
			LuaDLL.lua_pushstring(L, returnValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WriteBytes(IntPtr L)
	{
		int result;
		try
		{
			// Takes exactly two arguments, a path and a byte buffer; the result of 0 means Lua
			// receives no return values.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
			FileUtil.WriteBytes(arg0, arg1);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WriteString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			FileUtil.WriteString(arg0, arg1);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WriteAllLines(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The second argument must convert to a string array through CheckStringArray, or a
			// Lua error is raised.
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			FileUtil.WriteAllLines(arg0, arg1);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CopyFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Unlike MakeDirs, CopyFile has no default for its boolean: all three arguments, two
			// strings then a boolean, are required.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			FileUtil.CopyFile(arg0, arg1, arg2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetFileName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The name derived from the path is returned to Lua as a string.
			string returnValue = FileUtil.GetFileName(arg0);
			LuaDLL.lua_pushstring(L, returnValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool returnValue = FileUtil.Exists(arg0);
			// The existence check comes back to Lua as a boolean rather than a number.
			LuaDLL.lua_pushboolean(L, returnValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ReadAllBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Behaves the same as ReadBytes on the Lua side but calls FileUtil.ReadAllBytes.
			byte[] o = FileUtil.ReadAllBytes(arg0);
			ToLua.Push(L, (Array)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// CheckDelegate turns the Lua function in argument 2 into an Action delegate. The
			// wrapper returns 0 at once, so the loaded object reaches Lua only when FileUtil
			// invokes that callback.
			Action<UnityEngine.Object> arg1 = (Action<UnityEngine.Object>)ToLua.CheckDelegate<Action<UnityEngine.Object>>(L, 2);
			FileUtil.LoadAsync(arg0, arg1);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadAssetAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The first argument must be an AssetBundle object already held by Lua, for example
			// one delivered by LoadFromFileAsync or LoadFromMemoryAsync.
			AssetBundle arg0 = (AssetBundle)ToLua.CheckObject(L, 1, typeof(AssetBundle));
			string arg1 = ToLua.CheckString(L, 2);
			Action<UnityEngine.Object> arg2 = (Action<UnityEngine.Object>)ToLua.CheckDelegate<Action<UnityEngine.Object>>(L, 3);
			// Besides the callback, the boolean from FileUtil.LoadAssetAsync is returned to Lua
			// right away.
			bool returnValue = FileUtil.LoadAssetAsync(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, returnValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadFromMemoryAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Takes the bundle bytes and a function that receives the AssetBundle; FileUtil's
			// boolean result is pushed straight away.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			Action<AssetBundle> arg1 = (Action<AssetBundle>)ToLua.CheckDelegate<Action<AssetBundle>>(L, 2);
			bool returnValue = FileUtil.LoadFromMemoryAsync(arg0, arg1);
			LuaDLL.lua_pushboolean(L, returnValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadFromFileAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<AssetBundle> arg1 = (Action<AssetBundle>)ToLua.CheckDelegate<Action<AssetBundle>>(L, 2);
			// Like LoadFromMemoryAsync, except that the bundle is taken from a file path instead
			// of from bytes.
			bool returnValue = FileUtil.LoadFromFileAsync(arg0, arg1);
			LuaDLL.lua_pushboolean(L, returnValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetLoadedAssetBundles(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			AssetBundle o = FileUtil.GetLoadedAssetBundles(arg0);
			// AssetBundle is a sealed Unity class, so PushSealed is used to push the bundle
			// object.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}

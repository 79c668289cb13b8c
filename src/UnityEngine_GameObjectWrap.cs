/*
 * Exposes UnityEngine.GameObject to Lua: SetActive, both GetComponent forms, the static Find,
 * equality, tostring and a read-only transform. SetActive and GetComponent expect the GameObject
 * itself in slot 1, so Lua calls them with a colon. Find is static and takes only the name.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds UnityEngine.GameObject for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class UnityEngine_GameObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GameObject), typeof(UnityEngine.Object));
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("GetComponent", GetComponent);
		L.RegFunction("Find", Find);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("transform", get_transform, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			// Two values are required: the GameObject and the boolean state.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both GetComponent forms take two values, so the count alone cannot pick one.
			// CheckTypes inspects slots 1 and 2, and the Type form is tried first. A string name
			// falls to the second branch, and anything else, such as a number, reaches the throw.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, System.Type>(L, 1))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				System.Type arg0 = (System.Type)ToLua.CheckObject<System.Type>(L, 2);
				UnityEngine.Component o = obj.GetComponent(arg0);
				// When the object has no component of that type, GetComponent yields null and that
				// value is pushed back to Lua.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Component o = obj.GetComponent(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Unity's Find returns null when no active object has that name, and that null is what
			// reaches Lua.
			UnityEngine.GameObject o = UnityEngine.GameObject.Find(arg0);
			ToLua.Push(L, o);
			return 1;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = null;

		try
		{
			// With nil in slot 1, o stays null, and reading transform throws inside the try; the
			// catch then reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)o;
			UnityEngine.Transform ret = obj.transform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
		}
	}
}

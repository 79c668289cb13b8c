/*
 * Exposes the component lookups of JalvoLia.view.LuaGetComponent to Lua. Register maps each Lua
 * name to a static callback. Each callback checks for a GameObject at index 1 and a string or
 * System.Type at index 2, calls the matching static method and pushes the Component or Component[]
 * it returns. Overloads are chosen by argument count and, for GetComponentsInChildren, also by
 * argument type; C# exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds JalvoLia.view.LuaGetComponent for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class JalvoLia_view_LuaGetComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JalvoLia.view.LuaGetComponent), typeof(System.Object));
		L.RegFunction("GetComponentInChildren", GetComponentInChildren);
		L.RegFunction("GetComponentsInChildren", GetComponentsInChildren);
		L.RegFunction("GetComponent", GetComponent);
		L.RegFunction("New", _CreateJalvoLia_view_LuaGetComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateJalvoLia_view_LuaGetComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				JalvoLia.view.LuaGetComponent obj = new JalvoLia.view.LuaGetComponent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: JalvoLia.view.LuaGetComponent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponentInChildren(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two arguments call the (GameObject, string) overload, and a third argument selects
			// the three-argument overload. Any other count raises the 'invalid arguments' Lua
			// error.
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Component o = JalvoLia.view.LuaGetComponent.GetComponentInChildren(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// luaL_checkboolean requires a boolean at index 3, so passing a number there
				// raises a Lua error.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Component o = JalvoLia.view.LuaGetComponent.GetComponentInChildren(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.view.LuaGetComponent.GetComponentInChildren");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponentsInChildren(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two overloads share a count of 2, so the argument types decide. The string form is
			// tested first, then the System.Type form. A pair that matches neither falls through
			// to the Lua error, as does any count other than 2 or 3.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Component[] o = JalvoLia.view.LuaGetComponent.GetComponentsInChildren(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, System.Type>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				System.Type arg1 = (System.Type)ToLua.CheckObject<System.Type>(L, 2);
				UnityEngine.Component[] o = JalvoLia.view.LuaGetComponent.GetComponentsInChildren(arg0, arg1);
				// Every branch gets a Component array back and pushes it as one value.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Component[] o = JalvoLia.view.LuaGetComponent.GetComponentsInChildren(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: JalvoLia.view.LuaGetComponent.GetComponentsInChildren");
			}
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
			// Takes exactly a GameObject and a string and pushes the single Component returned.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.Component o = JalvoLia.view.LuaGetComponent.GetComponent(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers BraroRelMain with a tolua LuaState as a class whose base is MonoBehaviour, so Lua code
 * reaches inherited members through the base class binding. The only callback defined here is the
 * equality test used for the __eq metatable entry; __tostring reuses the shared ToLua.op_ToString.
 */
using LuaInterface;
using BraroRel;
using System;
using UnityEngine;

/// <summary>
/// Lua binding for BraroRelMain. Only == and tostring are bound on this class; none of its own
/// fields or methods are exposed.
/// </summary>
public class BraroRel_BraroRelMainWrap
{
    /// <summary>
    /// Each delegate is created once and kept in a static field, so it stays referenced while Lua
    /// holds a native pointer to it, and a second Register call reuses it.
    /// </summary>
    private static LuaCSFunction _eq;
    private static LuaCSFunction _toString;

    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(BraroRelMain), typeof(MonoBehaviour), null);
        LuaState eqState = L;
        string eqName = "__eq";
        if (_eq == null)
        {
            _eq = new LuaCSFunction(BraroRel_BraroRelMainWrap.op_Equality);
        }
        eqState.RegFunction(eqName, _eq);
        LuaState toStringState = L;
        string toStringName = "__tostring";
        if (_toString == null)
        {
            _toString = new LuaCSFunction(ToLua.op_ToString);
        }
        toStringState.RegFunction(toStringName, _toString);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Comparison uses UnityEngine.Object ==, so a destroyed object compares equal to nil;
            // an operand that is not a UnityEngine.Object fails the cast and the catch turns that
            // into a Lua error.
            bool b = lhs == rhs;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }
}

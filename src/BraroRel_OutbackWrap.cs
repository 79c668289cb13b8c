/*
 * Binds the Outback component to Lua via tolua, with MonoBehaviour as its base class. Besides __eq
 * and __tostring it exposes two read-write properties, onApplicationFocus and onApplicationQuit,
 * each holding a parameterless Action. The getters push the current delegate to Lua and the
 * setters turn a Lua function into an Action and store it on the component, so script code can
 * install its own handlers. All callbacks catch C# exceptions and re-raise them as Lua errors.
 */
using LuaInterface;
using BraroRel;
using System;
using UnityEngine;

public class BraroRel_OutbackWrap
{
    private static LuaCSFunction _eq;
    private static LuaCSFunction _toString;
    /// <summary>
    /// Getter and setter delegates for each property are cached separately, since RegVar takes them
    /// as a pair.
    /// </summary>
    private static LuaCSFunction _getOnApplicationFocus;
    private static LuaCSFunction _setOnApplicationFocus;
    private static LuaCSFunction _getOnApplicationQuit;
    private static LuaCSFunction _setOnApplicationQuit;

    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Outback), typeof(MonoBehaviour), null);
        LuaState eqState = L;
        string eqName = "__eq";
        if (_eq == null)
        {
            _eq = new LuaCSFunction(BraroRel_OutbackWrap.op_Equality);
        }
        eqState.RegFunction(eqName, _eq);
        LuaState toStringState = L;
        string toStringName = "__tostring";
        if (_toString == null)
        {
            _toString = new LuaCSFunction(ToLua.op_ToString);
        }
        toStringState.RegFunction(toStringName, _toString);
        LuaState focusState = L;
        string focusName = "onApplicationFocus";
        if (_getOnApplicationFocus == null)
        {
            _getOnApplicationFocus = new LuaCSFunction(BraroRel_OutbackWrap.get_onApplicationFocus);
        }
        LuaCSFunction focusGetter = _getOnApplicationFocus;
        if (_setOnApplicationFocus == null)
        {
            _setOnApplicationFocus = new LuaCSFunction(BraroRel_OutbackWrap.set_onApplicationFocus);
        }
        // Registering both a getter and a setter makes onApplicationFocus assignable from Lua,
        // e.g. outback.onApplicationFocus = function() end.
        focusState.RegVar(focusName, focusGetter, _setOnApplicationFocus);
        LuaState quitState = L;
        string quitName = "onApplicationQuit";
        if (_getOnApplicationQuit == null)
        {
            _getOnApplicationQuit = new LuaCSFunction(BraroRel_OutbackWrap.get_onApplicationQuit);
        }
        LuaCSFunction quitGetter = _getOnApplicationQuit;
        if (_setOnApplicationQuit == null)
        {
            _setOnApplicationQuit = new LuaCSFunction(BraroRel_OutbackWrap.set_onApplicationQuit);
        }
        quitState.RegVar(quitName, quitGetter, _setOnApplicationQuit);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_onApplicationFocus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Outback outback = (Outback)o;
            // The field's current Action is pushed as a Delegate; if no handler is set, Lua
            // receives nil.
            Action onApplicationFocus = outback.onApplicationFocus;
            ToLua.Push(L, (Delegate)onApplicationFocus);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index onApplicationFocus on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_onApplicationQuit(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Outback outback = (Outback)o;
            Action onApplicationQuit = outback.onApplicationQuit;
            ToLua.Push(L, (Delegate)onApplicationQuit);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index onApplicationQuit on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both sides are taken as UnityEngine.Object, so Unity's overloaded == decides, and a
            // destroyed Outback equals nil.
            UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool b = lhs == rhs;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_onApplicationFocus(IntPtr L)
    {
        object o = null;
        try
        {
            // The receiver is not type-checked; a nil receiver yields null and the assignment
            // below throws, which the catch reports with the nil-index message.
            o = ToLua.ToObject(L, 1);
            Outback outback = (Outback)o;
            // CheckDelegate converts the Lua value in slot 2 into an Action; a value that cannot
            // become an Action raises a Lua error, and the property is left unchanged.
            Action action = (Action)ToLua.CheckDelegate<Action>(L, 2);
            // The assignment replaces any previous handler rather than adding to it, so one Lua
            // assignment discards the earlier delegate.
            outback.onApplicationFocus = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index onApplicationFocus on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_onApplicationQuit(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Outback outback = (Outback)o;
            Action action = (Action)ToLua.CheckDelegate<Action>(L, 2);
            outback.onApplicationQuit = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index onApplicationQuit on a nil value");
        }
    }
}

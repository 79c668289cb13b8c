/*
 * Binds PlotEvent to Lua via tolua as a MonoBehaviour subclass and serves as the base class
 * binding that the PlotAnimation wrapper chains to. It exposes trigger and receive, __eq and
 * __tostring, and a read-write executor property that links one PlotEvent to another. Lua
 * arguments are read from the stack, checked, and forwarded to the component, and every C#
 * exception is converted into a Lua error. receive picks its overload from the argument count,
 * while trigger requires an exact count.
 */
using LuaInterface;
using BraroRel;
using BraroRel.Plot;
using System;
using UnityEngine;

public class BraroRel_Plot_PlotEventWrap
{
    private static LuaCSFunction _trigger;
    private static LuaCSFunction _receive;
    private static LuaCSFunction _eq;
    private static LuaCSFunction _toString;
    private static LuaCSFunction _getExecutor;
    private static LuaCSFunction _setExecutor;

    public static void Register(LuaState L)
    {
        // Subclass bindings such as PlotAnimation name PlotEvent as their base, so their inherited
        // lookups depend on this class entry existing.
        L.BeginClass(typeof(PlotEvent), typeof(MonoBehaviour), null);
        LuaState triggerState = L;
        string triggerName = "trigger";
        if (_trigger == null)
        {
            _trigger = new LuaCSFunction(BraroRel_Plot_PlotEventWrap.trigger);
        }
        triggerState.RegFunction(triggerName, _trigger);
        LuaState receiveState = L;
        string receiveName = "receive";
        if (_receive == null)
        {
            _receive = new LuaCSFunction(BraroRel_Plot_PlotEventWrap.receive);
        }
        receiveState.RegFunction(receiveName, _receive);
        LuaState eqState = L;
        string eqName = "__eq";
        if (_eq == null)
        {
            _eq = new LuaCSFunction(BraroRel_Plot_PlotEventWrap.op_Equality);
        }
        eqState.RegFunction(eqName, _eq);
        LuaState toStringState = L;
        string toStringName = "__tostring";
        if (_toString == null)
        {
            _toString = new LuaCSFunction(ToLua.op_ToString);
        }
        toStringState.RegFunction(toStringName, _toString);
        LuaState executorState = L;
        string executorName = "executor";
        if (_getExecutor == null)
        {
            _getExecutor = new LuaCSFunction(BraroRel_Plot_PlotEventWrap.get_executor);
        }
        LuaCSFunction getter = _getExecutor;
        if (_setExecutor == null)
        {
            _setExecutor = new LuaCSFunction(BraroRel_Plot_PlotEventWrap.set_executor);
        }
        // executor gets both accessors, so Lua can read and replace the linked PlotEvent.
        executorState.RegVar(executorName, getter, _setExecutor);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_executor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            PlotEvent plotEvent = (PlotEvent)o;
            PlotEvent executor = plotEvent.executor;
            // The executor is pushed as a UnityEngine.Object, so tolua picks the binding from the
            // object's runtime type, and an unset or destroyed executor reaches Lua as nil.
            ToLua.Push(L, (UnityEngine.Object)executor);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index executor on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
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
    private static int receive(IntPtr L)
    {
        int num;
        try
        {
            // Two slots call receive(signal, false), three slots take the flag from Lua; e.g.
            // ev:receive("go", true) gives 3 and passes true.
            num = LuaDLL.lua_gettop(L);
            if (num == 2)
            {
                PlotEvent plotEvent = (PlotEvent)ToLua.CheckObject<PlotEvent>(L, 1);
                string signal = ToLua.CheckString(L, 2);
                plotEvent.receive(signal, false);
                return 0;
            }
            if (num == 3)
            {
                PlotEvent plotEvent = (PlotEvent)ToLua.CheckObject<PlotEvent>(L, 1);
                string signal = ToLua.CheckString(L, 2);
                bool synchronous = LuaDLL.luaL_checkboolean(L, 3);
                plotEvent.receive(signal, synchronous);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Plot.PlotEvent.receive");
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_executor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            PlotEvent plotEvent = (PlotEvent)o;
            // Slot 2 must hold a PlotEvent; CheckObject raises a Lua error for any other type,
            // leaving executor unchanged.
            PlotEvent executor = (PlotEvent)ToLua.CheckObject<PlotEvent>(L, 2);
            plotEvent.executor = executor;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index executor on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int trigger(IntPtr L)
    {
        try
        {
            // trigger has no optional arguments, so anything but the receiver plus one signal
            // string is rejected before the component is called.
            ToLua.CheckArgsCount(L, 2);
            PlotEvent plotEvent = (PlotEvent)ToLua.CheckObject<PlotEvent>(L, 1);
            // CheckString requires a string; a non-string in slot 2 raises a Lua error.
            string signal = ToLua.CheckString(L, 2);
            plotEvent.trigger(signal);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }
}

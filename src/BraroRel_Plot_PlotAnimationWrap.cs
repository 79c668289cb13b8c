/*
 * Binds PlotAnimation to Lua through tolua, registering it as a subclass of PlotEvent so Lua
 * instances also reach the PlotEvent methods and executor property through the base binding. It
 * adds playEnd and receive, __eq and __tostring, and a read-write onPlayEnd property that carries
 * an Action<int>. playEnd and receive accept an optional trailing argument and choose the C# call
 * by stack size, filling a default when it is absent. Errors on the C# side are caught and
 * re-raised as Lua errors.
 */
using LuaInterface;
using BraroRel;
using BraroRel.Plot;
using System;
using UnityEngine;

public class BraroRel_Plot_PlotAnimationWrap
{
    private static LuaCSFunction _playEnd;
    private static LuaCSFunction _receive;
    private static LuaCSFunction _eq;
    private static LuaCSFunction _toString;
    /// <summary>
    /// The onPlayEnd getter and setter are cached as a pair for the RegVar call.
    /// </summary>
    private static LuaCSFunction _getOnPlayEnd;
    private static LuaCSFunction _setOnPlayEnd;

    public static void Register(LuaState L)
    {
        // Because the base is PlotEvent rather than MonoBehaviour, lookups that miss here go to
        // the PlotEvent binding, which must be registered for that chain to resolve.
        L.BeginClass(typeof(PlotAnimation), typeof(PlotEvent), null);
        LuaState playEndState = L;
        string playEndName = "playEnd";
        if (_playEnd == null)
        {
            _playEnd = new LuaCSFunction(BraroRel_Plot_PlotAnimationWrap.playEnd);
        }
        playEndState.RegFunction(playEndName, _playEnd);
        LuaState receiveState = L;
        string receiveName = "receive";
        if (_receive == null)
        {
            _receive = new LuaCSFunction(BraroRel_Plot_PlotAnimationWrap.receive);
        }
        // This receive is registered on PlotAnimation itself, so Lua calls on a PlotAnimation use
        // this binding instead of the one on PlotEvent.
        receiveState.RegFunction(receiveName, _receive);
        LuaState eqState = L;
        string eqName = "__eq";
        if (_eq == null)
        {
            _eq = new LuaCSFunction(BraroRel_Plot_PlotAnimationWrap.op_Equality);
        }
        eqState.RegFunction(eqName, _eq);
        LuaState toStringState = L;
        string toStringName = "__tostring";
        if (_toString == null)
        {
            _toString = new LuaCSFunction(ToLua.op_ToString);
        }
        toStringState.RegFunction(toStringName, _toString);
        LuaState onPlayEndState = L;
        string onPlayEndName = "onPlayEnd";
        if (_getOnPlayEnd == null)
        {
            _getOnPlayEnd = new LuaCSFunction(BraroRel_Plot_PlotAnimationWrap.get_onPlayEnd);
        }
        LuaCSFunction getter = _getOnPlayEnd;
        if (_setOnPlayEnd == null)
        {
            _setOnPlayEnd = new LuaCSFunction(BraroRel_Plot_PlotAnimationWrap.set_onPlayEnd);
        }
        // Both accessors are supplied, so Lua can read the current handler and assign a new one.
        onPlayEndState.RegVar(onPlayEndName, getter, _setOnPlayEnd);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_onPlayEnd(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            PlotAnimation animation = (PlotAnimation)o;
            // The Action<int> is pushed as a generic Delegate; when unset, Lua sees nil.
            Action<int> onPlayEnd = animation.onPlayEnd;
            ToLua.Push(L, (Delegate)onPlayEnd);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index onPlayEnd on a nil value");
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
    private static int playEnd(IntPtr L)
    {
        int num;
        try
        {
            num = LuaDLL.lua_gettop(L);
            // With only the receiver on the stack, as in anim:playEnd(), the index defaults to 0.
            if (num == 1)
            {
                PlotAnimation animation = (PlotAnimation)ToLua.CheckObject<PlotAnimation>(L, 1);
                animation.playEnd(0);
                return 0;
            }
            if (num == 2)
            {
                PlotAnimation animation = (PlotAnimation)ToLua.CheckObject<PlotAnimation>(L, 1);
                // The Lua number is cast to int, which truncates toward zero: 2.7 becomes 2 and
                // -1.5 becomes -1; a non-number raises a Lua error.
                int index = (int)LuaDLL.luaL_checknumber(L, 2);
                animation.playEnd(index);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Plot.PlotAnimation.playEnd");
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
            num = LuaDLL.lua_gettop(L);
            // Two slots call receive with false for the second parameter; three slots take it from
            // Lua, which must supply an actual boolean.
            if (num == 2)
            {
                PlotAnimation animation = (PlotAnimation)ToLua.CheckObject<PlotAnimation>(L, 1);
                string signal = ToLua.CheckString(L, 2);
                animation.receive(signal, false);
                return 0;
            }
            if (num == 3)
            {
                PlotAnimation animation = (PlotAnimation)ToLua.CheckObject<PlotAnimation>(L, 1);
                string signal = ToLua.CheckString(L, 2);
                bool synchronous = LuaDLL.luaL_checkboolean(L, 3);
                animation.receive(signal, synchronous);
                return 0;
            }
            // A call with one slot or more than three raises a Lua error naming
            // PlotAnimation.receive.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Plot.PlotAnimation.receive");
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_onPlayEnd(IntPtr L)
    {
        object o = null;
        try
        {
            // The receiver is fetched unchecked; a nil or wrong-typed value throws on the cast or
            // the assignment and is reported with the nil-index message.
            o = ToLua.ToObject(L, 1);
            PlotAnimation animation = (PlotAnimation)o;
            // The Lua function in slot 2 is wrapped as an Action<int>, which replaces any handler
            // already stored in onPlayEnd.
            Action<int> action = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
            animation.onPlayEnd = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index onPlayEnd on a nil value");
        }
    }
}

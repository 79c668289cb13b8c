/*
 * Exposes the BraroRel.Equip Role component to Lua through tolua. Register opens a class entry
 * with MonoBehaviour as its base, binds six methods, __eq and __tostring, and adds two read-only
 * properties, then closes the entry; every RegFunction/RegVar call must sit between BeginClass and
 * EndClass. Each callback reads its arguments from the Lua stack, forwards them to the Role
 * instance, and pushes any result back. A C# exception thrown by Role is caught and raised in Lua
 * as an error instead of crossing the native boundary.
 */
using LuaInterface;
using BraroRel;
using BraroRel.Equip;
using System;
using UnityEngine;

public class BraroRel_Equip_RoleWrap
{
    /// <summary>
    /// Callback delegates are built lazily and held in statics so each one stays alive as long as
    /// the Lua state may call it through a native pointer.
    /// </summary>
    private static LuaCSFunction _reset;
    private static LuaCSFunction _load;
    private static LuaCSFunction _loadAnim;
    private static LuaCSFunction _play;
    private static LuaCSFunction _puase;
    private static LuaCSFunction _playAnim;
    private static LuaCSFunction _eq;
    private static LuaCSFunction _toString;
    private static LuaCSFunction _getAnimTime;
    private static LuaCSFunction _getSkin;

    public static void Register(LuaState L)
    {
        // Passing MonoBehaviour as the base makes Lua lookups that miss on Role fall through to
        // the MonoBehaviour binding.
        L.BeginClass(typeof(Role), typeof(MonoBehaviour), null);
        LuaState resetState = L;
        string resetName = "reset";
        if (_reset == null)
        {
            _reset = new LuaCSFunction(BraroRel_Equip_RoleWrap.reset);
        }
        resetState.RegFunction(resetName, _reset);
        LuaState loadState = L;
        string loadName = "load";
        if (_load == null)
        {
            _load = new LuaCSFunction(BraroRel_Equip_RoleWrap.load);
        }
        loadState.RegFunction(loadName, _load);
        LuaState loadAnimState = L;
        string loadAnimName = "loadAnim";
        if (_loadAnim == null)
        {
            _loadAnim = new LuaCSFunction(BraroRel_Equip_RoleWrap.loadAnim);
        }
        loadAnimState.RegFunction(loadAnimName, _loadAnim);
        LuaState playState = L;
        string playName = "play";
        if (_play == null)
        {
            _play = new LuaCSFunction(BraroRel_Equip_RoleWrap.play);
        }
        playState.RegFunction(playName, _play);
        LuaState puaseState = L;
        string puaseName = "puase";
        if (_puase == null)
        {
            _puase = new LuaCSFunction(BraroRel_Equip_RoleWrap.puase);
        }
        puaseState.RegFunction(puaseName, _puase);
        LuaState playAnimState = L;
        string playAnimName = "playAnim";
        if (_playAnim == null)
        {
            _playAnim = new LuaCSFunction(BraroRel_Equip_RoleWrap.playAnim);
        }
        playAnimState.RegFunction(playAnimName, _playAnim);
        LuaState eqState = L;
        string eqName = "__eq";
        if (_eq == null)
        {
            _eq = new LuaCSFunction(BraroRel_Equip_RoleWrap.op_Equality);
        }
        eqState.RegFunction(eqName, _eq);
        LuaState toStringState = L;
        string toStringName = "__tostring";
        if (_toString == null)
        {
            _toString = new LuaCSFunction(ToLua.op_ToString);
        }
        toStringState.RegFunction(toStringName, _toString);
        LuaState animTimeState = L;
        string animTimeName = "AnimTime";
        if (_getAnimTime == null)
        {
            _getAnimTime = new LuaCSFunction(BraroRel_Equip_RoleWrap.get_AnimTime);
        }
        // A null setter leaves AnimTime read-only from Lua; assigning to it from script is
        // rejected by the binding rather than reaching Role.
        animTimeState.RegVar(animTimeName, _getAnimTime, null);
        LuaState skinState = L;
        string skinName = "skin";
        if (_getSkin == null)
        {
            _getSkin = new LuaCSFunction(BraroRel_Equip_RoleWrap.get_skin);
        }
        skinState.RegVar(skinName, _getSkin, null);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AnimTime(IntPtr L)
    {
        // o is declared outside the try so the catch can pass the receiver to toluaL_exception,
        // which uses it together with the message to report indexing a nil value when the Lua side
        // passed nil.
        object o = null;
        try
        {
            // The receiver is fetched without a type check; a nil receiver gives null and fails on
            // the property read, a wrong type fails the cast, and both end in the catch.
            o = ToLua.ToObject(L, 1);
            Role role = (Role)o;
            float animTime = role.AnimTime;
            // The float is widened to double because Lua numbers are pushed as doubles.
            LuaDLL.lua_pushnumber(L, (double)animTime);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index AnimTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_skin(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Role role = (Role)o;
            UnityEngine.GameObject skin = role.skin;
            // skin is pushed as a sealed type, so Lua gets the GameObject binding directly; a null
            // skin reaches Lua as nil.
            ToLua.PushSealed(L, skin);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index skin on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int load(IntPtr L)
    {
        try
        {
            // Exactly two stack slots are required, the Role and the id, which matches a Lua colon
            // call such as role:load("x"); any other count raises a Lua error before Role is
            // touched.
            ToLua.CheckArgsCount(L, 2);
            Role role = (Role)ToLua.CheckObject<Role>(L, 1);
            string id = ToLua.CheckString(L, 2);
            role.load(id);
            // Returning 0 tells Lua the call produced no results.
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int loadAnim(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Role role = (Role)ToLua.CheckObject<Role>(L, 1);
            string id = ToLua.CheckString(L, 2);
            role.loadAnim(id);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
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
    private static int play(IntPtr L)
    {
        int num;
        try
        {
            // The overload is picked by stack size: role:play("a") gives 2 and passes false for
            // the flag, role:play("a", true) gives 3 and passes the Lua boolean.
            num = LuaDLL.lua_gettop(L);
            if (num == 2)
            {
                Role role = (Role)ToLua.CheckObject<Role>(L, 1);
                string id = ToLua.CheckString(L, 2);
                role.play(id, false);
                return 0;
            }
            if (num == 3)
            {
                Role role = (Role)ToLua.CheckObject<Role>(L, 1);
                string id = ToLua.CheckString(L, 2);
                // The third argument must be a Lua boolean; a number or nil here raises a Lua
                // error instead of being coerced.
                bool flag = LuaDLL.luaL_checkboolean(L, 3);
                role.play(id, flag);
                return 0;
            }
            // Any other count, for example a bare role:play() with 1 slot, ends in a Lua error
            // naming the method.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Equip.Role.play");
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int playAnim(IntPtr L)
    {
        int num;
        try
        {
            // Same dispatch as play: 2 slots call playAnim with false, 3 slots take the flag from
            // Lua, anything else is rejected.
            num = LuaDLL.lua_gettop(L);
            if (num == 2)
            {
                Role role = (Role)ToLua.CheckObject<Role>(L, 1);
                string id = ToLua.CheckString(L, 2);
                role.playAnim(id, false);
                return 0;
            }
            if (num == 3)
            {
                Role role = (Role)ToLua.CheckObject<Role>(L, 1);
                string id = ToLua.CheckString(L, 2);
                bool flag = LuaDLL.luaL_checkboolean(L, 3);
                role.playAnim(id, flag);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BraroRel.Equip.Role.playAnim");
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int puase(IntPtr L)
    {
        try
        {
            // puase and reset take only the receiver, so the stack must hold exactly one value.
            ToLua.CheckArgsCount(L, 1);
            Role role = (Role)ToLua.CheckObject<Role>(L, 1);
            role.puase();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int reset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies the first slot is a Role and raises a Lua error otherwise,
            // unlike the property getters, which cast without checking.
            Role role = (Role)ToLua.CheckObject<Role>(L, 1);
            role.reset();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }
}

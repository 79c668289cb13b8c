/*
 * Exposes AILerp pathfinding components to Lua scripts through the ToLua binding layer. Register
 * runs once per Lua state and binds each Lua-visible name to one static callback. Methods are
 * bound with RegFunction, and fields or properties with RegVar getter and setter pairs. Every
 * callback reads its arguments from the Lua stack, calls or reads the matching member, pushes any
 * result and returns how many values it pushed. Exceptions are caught inside each callback and
 * turned into Lua errors, and the callbacks share no state beyond the Lua stack and the AILerp
 * object itself.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Static holder for the bindings; nothing here is instantiated, and Register has to run on a state
/// before Lua code in that state can reach AILerp members by these names.
/// </summary>
public class AILerpWrap
{
    /// <summary>
    /// Every RegFunction and RegVar attaches to the class opened by BeginClass, so they must stay
    /// between BeginClass and EndClass; a registration placed after EndClass would not belong to
    /// AILerp.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Naming VersionedMonoBehaviour as the base links this Lua class to that type's
        // registration, so members not listed below can be looked up on the base.
        L.BeginClass(typeof(AILerp), typeof(Pathfinding.VersionedMonoBehaviour));
        L.RegFunction("ReleasePath", ReleasePath);
        L.RegFunction("OnDisable", OnDisable);
        L.RegFunction("TrySearchPath", TrySearchPath);
        L.RegFunction("SearchPath", SearchPath);
        L.RegFunction("ForceSearchPath", ForceSearchPath);
        L.RegFunction("OnTargetReached", OnTargetReached);
        L.RegFunction("OnPathComplete", OnPathComplete);
        L.RegFunction("GetFeetPosition", GetFeetPosition);
        // __eq is the Lua metamethod behind ==, so comparing two AILerp values in Lua runs
        // op_Equality and its Unity object comparison.
        L.RegFunction("__eq", op_Equality);
        // __tostring lets tostring and print in Lua describe the wrapped object through ToLua's
        // shared helper.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a Lua field name with a getter and a setter: reading obj.repathRate in
        // Lua calls get_repathRate, and assigning to it calls set_repathRate.
        L.RegVar("repathRate", get_repathRate, set_repathRate);
        L.RegVar("target", get_target, set_target);
        L.RegVar("canSearch", get_canSearch, set_canSearch);
        L.RegVar("canMove", get_canMove, set_canMove);
        L.RegVar("speed", get_speed, set_speed);
        L.RegVar("enableRotation", get_enableRotation, set_enableRotation);
        L.RegVar("rotationIn2D", get_rotationIn2D, set_rotationIn2D);
        L.RegVar("targetPosition", get_targetPosition, set_targetPosition);
        L.RegVar("rotationSpeed", get_rotationSpeed, set_rotationSpeed);
        L.RegVar("interpolatePathSwitches", get_interpolatePathSwitches, set_interpolatePathSwitches);
        L.RegVar("switchPathInterpolationSpeed", get_switchPathInterpolationSpeed, set_switchPathInterpolationSpeed);
        L.RegVar("isReset", get_isReset, set_isReset);
        L.RegVar("moveNextDist", get_moveNextDist, set_moveNextDist);
        L.RegVar("slowdownDistance", get_slowdownDistance, set_slowdownDistance);
        // Passing null as the setter makes targetReached read-only from Lua; only
        // get_targetReached is bound.
        L.RegVar("targetReached", get_targetReached, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets ahead-of-time compiled platforms marshal this static method as a native
    /// Lua callback; the int it returns is the number of results left on the Lua stack.
    /// </summary>
    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int ReleasePath(IntPtr L)
    {
        try
        {
            // Index 1 is the receiver, because obj:ReleasePath() in Lua passes obj as the first
            // argument; any extra argument fails the count check.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that argument 1 holds an AILerp and raises an argument error
            // otherwise, so the cast never sees a foreign type.
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            obj.ReleasePath();
            // Returning zero tells Lua the call produces no values.
            return 0;
        }
        catch (Exception e)
        {
            // Converting the exception into a Lua error keeps managed exceptions from unwinding
            // through the native Lua call frame.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int OnDisable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            // A plain method call from Lua; the binding adds nothing before or after it.
            obj.OnDisable();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int TrySearchPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            // The float result is pushed as a Lua number, and returning 1 hands exactly that one
            // value back to the Lua caller.
            float o = obj.TrySearchPath();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int SearchPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            // Takes only the receiver and returns nothing to Lua, so any result of the search has
            // to be observed through other members such as targetReached.
            obj.SearchPath();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int ForceSearchPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            // Same shape as SearchPath: one receiver argument, no values returned.
            obj.ForceSearchPath();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int OnTargetReached(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            // Runs the method as an ordinary call from Lua, with the same argument rules as the
            // other no-argument methods.
            obj.OnTargetReached();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int OnPathComplete(IntPtr L)
    {
        try
        {
            // Two arguments are required, the receiver and a path; CheckObject on index 2 rejects
            // any value that is not a Pathfinding.Path before OnPathComplete is reached.
            ToLua.CheckArgsCount(L, 2);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            Pathfinding.Path arg0 = (Pathfinding.Path) ToLua.CheckObject<Pathfinding.Path>(L, 2);
            obj.OnPathComplete(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int GetFeetPosition(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AILerp obj = (AILerp) ToLua.CheckObject<AILerp>(L, 1);
            // GetFeetPosition's Vector3 goes through ToLua.Push's Vector3 overload, which builds
            // the Lua-side vector value returned as the single result.
            Vector3 o = obj.GetFeetPosition();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            // Equality is registered on the class but takes any two operands, so it reads them
            // with ToObject and no type check.
            ToLua.CheckArgsCount(L, 2);
            // A value that is not a Unity object makes this cast throw, and the catch turns that
            // into a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object) ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object) ToLua.ToObject(L, 2);
            // Unity's overloaded == is used, so a destroyed component compares equal to null even
            // while its managed reference still exists.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_repathRate(IntPtr L)
    {
        // o is declared outside the try so the catch block can pass the receiver to
        // toluaL_exception along with the message.
        object o = null;

        try
        {
            // Getters read the receiver with ToObject and no type check: a nil receiver leaves obj
            // null and the member read throws, a wrong type makes the cast throw, and the catch
            // reports either case.
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            float ret = obj.repathRate;
            // The float is widened to a Lua number; a repathRate of 0.5f arrives in Lua as exactly
            // 0.5.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index repathRate on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_target(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            Transform ret = obj.target;
            // The Transform reference is pushed through ToLua's Unity object overload of Push.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_canSearch(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool ret = obj.canSearch;
            // Bools are pushed as real Lua booleans, so Lua tests such as if obj.canSearch then
            // behave as expected.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index canSearch on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_canMove(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool ret = obj.canMove;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index canMove on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_speed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // Same pattern as repathRate: the float speed is returned to Lua as a number.
            float ret = obj.speed;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_enableRotation(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool ret = obj.enableRotation;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRotation on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_rotationIn2D(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // rotationIn2D is read and pushed as a Lua boolean like the other flags.
            bool ret = obj.rotationIn2D;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotationIn2D on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_targetPosition(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // Held as a Vector2 here, so the value that reaches Lua carries x and y only.
            Vector2 ret = obj.targetPosition;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPosition on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_rotationSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // rotationSpeed is returned as a Lua number, following the same float path as speed.
            float ret = obj.rotationSpeed;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotationSpeed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_interpolatePathSwitches(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // interpolatePathSwitches goes back to Lua as a boolean.
            bool ret = obj.interpolatePathSwitches;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index interpolatePathSwitches on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_switchPathInterpolationSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // The float switchPathInterpolationSpeed widens to a Lua number without loss.
            float ret = obj.switchPathInterpolationSpeed;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchPathInterpolationSpeed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_isReset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // isReset is read each time it is indexed; nothing is cached on the Lua side.
            bool ret = obj.isReset;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReset on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_moveNextDist(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // moveNextDist follows the float getter pattern and becomes a Lua number.
            float ret = obj.moveNextDist;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveNextDist on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_slowdownDistance(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // slowdownDistance is returned as a Lua number like the other float fields.
            float ret = obj.slowdownDistance;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index slowdownDistance on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int get_targetReached(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // The only getter with no setter counterpart; Lua can poll targetReached but cannot
            // assign it.
            bool ret = obj.targetReached;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetReached on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_repathRate(IntPtr L)
    {
        // Setters keep the getter shape: o stays outside the try so the catch can report it with
        // the field's nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // luaL_checknumber accepts numbers and numeric strings and raises a Lua error
            // otherwise; its double is narrowed to float, so 0.1 from Lua is stored as about
            // 0.100000001.
            float arg0 = (float) LuaDLL.luaL_checknumber(L, 2);
            obj.repathRate = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index repathRate on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_target(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // CheckObject on index 2 requires a Transform, so assigning, for example, a GameObject
            // from Lua raises an argument error instead of setting target.
            Transform arg0 = (Transform) ToLua.CheckObject<Transform>(L, 2);
            obj.target = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_canSearch(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // The value comes through ToLua's checked boolean accessor before it is written to
            // canSearch.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.canSearch = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index canSearch on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_canMove(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // canMove is written only after argument 2 has been read as a bool.
            obj.canMove = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index canMove on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_speed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            float arg0 = (float) LuaDLL.luaL_checknumber(L, 2);
            // The float conversion from a Lua number follows the same narrowing as repathRate.
            obj.speed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_enableRotation(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.enableRotation = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableRotation on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_rotationIn2D(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // rotationIn2D takes the checked bool from argument 2.
            obj.rotationIn2D = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotationIn2D on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_targetPosition(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            // ToVector2 converts argument 2 from ToLua's Lua-side vector value into a Vector2
            // before it is assigned.
            Vector2 arg0 = ToLua.ToVector2(L, 2);
            obj.targetPosition = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPosition on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_rotationSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            float arg0 = (float) LuaDLL.luaL_checknumber(L, 2);
            // rotationSpeed receives the narrowed float from argument 2.
            obj.rotationSpeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotationSpeed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_interpolatePathSwitches(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // interpolatePathSwitches takes the bool from argument 2 directly.
            obj.interpolatePathSwitches = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index interpolatePathSwitches on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_switchPathInterpolationSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            float arg0 = (float) LuaDLL.luaL_checknumber(L, 2);
            // switchPathInterpolationSpeed receives a float narrowed from the Lua number.
            obj.switchPathInterpolationSpeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchPathInterpolationSpeed on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_isReset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // Lua can set isReset directly; the binding adds no other step around the assignment.
            obj.isReset = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReset on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_moveNextDist(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            float arg0 = (float) LuaDLL.luaL_checknumber(L, 2);
            // moveNextDist takes the float from argument 2 after the numeric check passes.
            obj.moveNextDist = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveNextDist on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof (LuaCSFunction))]
    private static int set_slowdownDistance(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AILerp obj = (AILerp) o;
            float arg0 = (float) LuaDLL.luaL_checknumber(L, 2);
            // The value is written only after luaL_checknumber accepts argument 2, so a rejected
            // value leaves slowdownDistance as it was.
            obj.slowdownDistance = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index slowdownDistance on a nil value");
        }
    }
}

/*
 * Exposes RoleInteractiveData.InteractiveData to Lua through ToLua. Register declares the class
 * with a parameterless constructor, a string conversion and seven property accessor pairs. Each
 * accessor is a static callback that Lua invokes with the instance at stack index 1; setters also
 * get the new value at index 2. Getters push one value and return 1, and setters return 0.
 * Exceptions are caught and handed to toluaL_exception, so failures reach Lua as errors. Register
 * has to run on a LuaState before Lua scripts can use these names.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RoleInteractiveData_InteractiveDataWrap
{
    public static void Register(LuaState L)
    {
        // Every RegFunction and RegVar call up to EndClass attaches to this class, so Begin, then
        // the members, then End is the order that has to be kept.
        L.BeginClass(typeof(RoleInteractiveData.InteractiveData), typeof(System.Object), null);
        // Lua builds instances by calling InteractiveData.New().
        L.RegFunction("New", _CreateRoleInteractiveData_InteractiveData);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs the field name that Lua indexes with a getter and a setter callback,
        // so the string must match the name Lua scripts use.
        L.RegVar("roleId", get_roleId, set_roleId);
        L.RegVar("weights", get_weights, set_weights);
        L.RegVar("occupySlotIndex", get_occupySlotIndex, set_occupySlotIndex);
        L.RegVar("addTimeline", get_addTimeline, set_addTimeline);
        L.RegVar("manyLines", get_manyLines, set_manyLines);
        L.RegVar("dialogIdArr", get_dialogIdArr, set_dialogIdArr);
        L.RegVar("rolePos", get_rolePos, set_rolePos);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a function pointer, which
    /// ahead-of-time compiled builds need.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateRoleInteractiveData_InteractiveData(IntPtr L)
    {
        try
        {
            // lua_gettop is the number of arguments Lua passed. Only zero is accepted, so New(1)
            // raises an error instead of ignoring the extra argument.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                RoleInteractiveData.InteractiveData obj = new RoleInteractiveData.InteractiveData();
                // Pushes the new object onto the Lua stack, and the return value of 1 tells Lua
                // that one result was produced.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RoleInteractiveData.InteractiveData.New");
            }
        }
        catch(Exception e)
        {
            // Turns the .NET exception into a Lua error instead of letting it unwind through
            // native Lua frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_roleId(IntPtr L)
    {
        // o is declared outside the try so that the catch can pass the instance, possibly null, to
        // toluaL_exception together with the nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // The cast throws if index 1 holds an object of another type. A nil instance gives
            // null, and reading the field then throws, which lands in the catch.
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            int ret = obj.roleId;
            // The C# int is pushed as a Lua integer.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_weights(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            int ret = obj.weights;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index weights on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_occupySlotIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            int ret = obj.occupySlotIndex;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index occupySlotIndex on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_addTimeline(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            string ret = obj.addTimeline;
            // The string is pushed as a Lua string.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index addTimeline on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_manyLines(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            bool ret = obj.manyLines;
            // The C# bool is pushed as a Lua boolean.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index manyLines on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_dialogIdArr(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            string[] ret = obj.dialogIdArr;
            // The ToLua.Push overload for string[] puts the array on the stack.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dialogIdArr on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_rolePos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            Vector2 ret = obj.rolePos;
            // The ToLua.Push overload for Vector2 is used here, and the struct value read from the
            // field is what gets pushed.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rolePos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_roleId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // luaL_checknumber raises a Lua error if argument 2 is not a number. The cast to int
            // truncates toward zero, so 3.7 is stored as 3 and -2.5 as -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.roleId = arg0;
            // Setters return 0 because they leave no results for Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_weights(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // Uses the same number check and truncation as set_roleId; for example, assigning 10.9
            // stores 10.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.weights = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index weights on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_occupySlotIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // Uses the same number conversion, so a fractional slot index such as 1.5 is stored as
            // 1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.occupySlotIndex = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index occupySlotIndex on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_addTimeline(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // Argument 2 is read with ToLua.CheckString before being assigned.
            string arg0 = ToLua.CheckString(L, 2);
            obj.addTimeline = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index addTimeline on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_manyLines(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // luaL_checkboolean reads argument 2 as a bool for the field.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.manyLines = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index manyLines on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_dialogIdArr(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // ToLua.CheckStringArray turns argument 2 into a string[], and that array replaces the
            // field's current reference.
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.dialogIdArr = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dialogIdArr on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_rolePos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            RoleInteractiveData.InteractiveData obj = (RoleInteractiveData.InteractiveData)o;
            // Argument 2 is converted with ToLua.ToVector2, and the whole struct value is assigned
            // to rolePos.
            Vector2 arg0 = ToLua.ToVector2(L, 2);
            obj.rolePos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rolePos on a nil value");
        }
    }
}

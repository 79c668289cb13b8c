/*
 * Binds F.view.UIComponentCollection, a MonoBehaviour, to Lua. Get returns a component selected by
 * a numeric flag, and __eq compares two Unity objects. Each callback requires exactly two
 * arguments and turns exceptions into Lua errors.
 */
using System;
using UnityEngine;
using LuaInterface;

    public class F_view_UIComponentCollectionWrap
    {
        
        public static void Register(LuaState L)
        {
            L.BeginClass(typeof(F.view.UIComponentCollection), typeof(MonoBehaviour));
            L.RegFunction("Get", Get);      
            L.RegFunction("__eq", op_Equality);
            L.RegFunction("__tostring", ToLua.op_ToString);
            L.EndClass();
        }        

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int Get(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                F.view.UIComponentCollection obj = (F.view.UIComponentCollection)ToLua.CheckObject(L, 1, typeof(F.view.UIComponentCollection));
                // The flag is truncated to int and passed to Get as is; whatever Component Get
                // returns is pushed without further checks.
                int idxFlag = (int)LuaDLL.luaL_checknumber(L, 2);
                UnityEngine.Component o = obj.Get(idxFlag);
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
                // Both operands are cast to UnityEngine.Object, so == uses Unity's overloaded
                // operator rather than plain reference comparison; a non-Unity operand makes the
                // cast throw, which becomes a Lua error.
                UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
                UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
                bool o = lhs == rhs;
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }        
    }

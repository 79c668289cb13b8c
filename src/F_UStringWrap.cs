/*
 * Exposes the static string helpers of F.UString to Lua through tolua. Register declares the class
 * and binds each Lua name to a callback. Each callback reads its arguments from the Lua stack,
 * picks an overload by argument count and type, calls F.UString, and pushes one result. The string
 * being searched arrives as the first argument rather than as a self object. Any managed exception
 * is turned into a Lua error by toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

    public class F_UStringWrap
    {        
        /// <summary>
        /// Every RegFunction call between BeginClass and EndClass attaches to the F.UString class
        /// table, so new bindings must be added before EndClass.
        /// </summary>
        public static void Register(LuaState L)
        {            
            L.BeginClass(typeof(F.UString), typeof(System.Object));
            L.RegFunction("Length", Length);
            L.RegFunction("IndexOf", IndexOf);
            L.RegFunction("LastIndexOf", LastIndexOf);
            L.RegFunction("Substring", Substring);
            L.RegFunction("toStringBytes", toStringBytes);
            // Lua constructs through New, which maps to the wrapper below; that wrapper accepts
            // only zero arguments.
            L.RegFunction("New", _CreateF_UString);
            // __tostring lets Lua's tostring print the object through the shared tolua handler.
            L.RegFunction("__tostring", ToLua.op_ToString);
            L.EndClass();
        }

        /// <summary>
        /// The attribute marks the method as a native callback so Lua can call it on AOT platforms;
        /// the returned int is the number of values pushed for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _CreateF_UString(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);            

                // Only a parameterless constructor is bound; any argument, e.g. F.UString.New(1),
                // falls through to the throw below.
                if (count == 0)
                {
                    F.UString obj = new F.UString();
                    ToLua.PushObject(L, obj);
                    return 1;
                }
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: F.UString.New");
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
            
        }
                        

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int Length(IntPtr L)
        {
            try
            {
                // Exactly one argument is required, and CheckString validates it as a string
                // before F.UString is called.
                ToLua.CheckArgsCount(L, 1);                
                string str = ToLua.CheckString(L, 1);
                int o = F.UString.Length(str);
                // The result is pushed as a Lua integer, and returning 1 tells Lua one value is on
                // the stack.
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int IndexOf(IntPtr L)
        {
            try
            {                
                // Overloads are chosen by the total number of arguments and the type of the search
                // value, tried top to bottom; each char branch is tested before its string twin,
                // so a value that passes the char check never reaches the string overload.
                int count = LuaDLL.lua_gettop(L);            

                if (count == 2 && TypeChecker.CheckTypes<char>(L, 2))
                {
                    string str = ToLua.CheckString(L, 1);
                    // A char comes from Lua as its numeric code and is cast, e.g. 65 becomes 'A';
                    // a fractional number is truncated by the cast.
                    char c = (char)LuaDLL.lua_tonumber(L, 2);
                    int o = F.UString.IndexOf(str, c);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
                {
                    string str = ToLua.CheckString(L, 1);                    
                    // ToString is used without a further check because CheckTypes<string> above
                    // already validated position 2.
                    string strValue = ToLua.ToString(L, 2);
                    int o = F.UString.IndexOf(str, strValue);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 3 && TypeChecker.CheckTypes<char>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);                    
                    // The start index is truncated to int, e.g. 3.9 becomes 3, and is handed to
                    // F.UString unchanged, with no shift from Lua's 1-based convention.
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    char c = (char)LuaDLL.lua_tonumber(L, 3);
                    int o = F.UString.IndexOf(str, index, c);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 3 && TypeChecker.CheckTypes<string>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);                    
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    string strValue = ToLua.ToString(L, 3);
                    int o = F.UString.IndexOf(str, index, strValue);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 4 && TypeChecker.CheckTypes<char, Int32>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);                    
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    char c = (char)LuaDLL.lua_tonumber(L, 3);
                    int size = (int)LuaDLL.lua_tonumber(L, 4);
                    int o = F.UString.IndexOf(str, index, c, size);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 4 && TypeChecker.CheckTypes<string, Int32>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);                    
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    string strValue = ToLua.ToString(L, 3);
                    int size = (int)LuaDLL.lua_tonumber(L, 4);
                    int o = F.UString.IndexOf(str, index, strValue, size);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
            // No branch matched, e.g. two arguments where the second is a table, so a Lua error
            // naming the method is raised.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UString.IndexOf");
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int LastIndexOf(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);

                // Same dispatch as IndexOf: the six branches map one to one onto the
                // F.UString.LastIndexOf overloads, and char branches take precedence over string
                // ones.
                if (count == 2 && TypeChecker.CheckTypes<char>(L, 2))
                {
                    string str = ToLua.CheckString(L, 1);
                    char c = (char)LuaDLL.lua_tonumber(L, 2);
                    int o = F.UString.LastIndexOf(str, c);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
                {
                    string str = ToLua.CheckString(L, 1);
                    string strValue = ToLua.ToString(L, 2);
                    int o = F.UString.LastIndexOf(str, strValue);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 3 && TypeChecker.CheckTypes<char>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    char c = (char)LuaDLL.lua_tonumber(L, 3);
                    int o = F.UString.LastIndexOf(str, index, c);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 3 && TypeChecker.CheckTypes<string>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    string strValue = ToLua.ToString(L, 3);
                    int o = F.UString.LastIndexOf(str, index, strValue);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 4 && TypeChecker.CheckTypes<char, Int32>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    char c = (char)LuaDLL.lua_tonumber(L, 3);
                    int size = (int)LuaDLL.lua_tonumber(L, 4);
                    int o = F.UString.LastIndexOf(str, index, c, size);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 4 && TypeChecker.CheckTypes<string, Int32>(L, 3))
                {
                    string str = ToLua.CheckString(L, 1);
                    int index = (int)LuaDLL.luaL_checknumber(L, 2);
                    string strValue = ToLua.ToString(L, 3);
                    int size = (int)LuaDLL.lua_tonumber(L, 4);
                    int o = F.UString.LastIndexOf(str, index, strValue, size);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UString.LastIndexOf");
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int Substring(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);

                // Only the argument count picks the overload; both numbers are truncated to int
                // and passed unchanged, e.g. (str, 2, 3) calls Substring(str, 2, 3).
                if(count==2)
                {
                    string str = ToLua.CheckString(L, 1);
                    int n = (int)LuaDLL.luaL_checknumber(L, 2);             
                    string o = F.UString.Substring(str, n);
                    LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else if (count == 3)
                {
                    string str = ToLua.CheckString(L, 1);
                    int n = (int)LuaDLL.luaL_checknumber(L, 2);
                    int n1 = (int)LuaDLL.luaL_checknumber(L, 3);                    
                    string o = F.UString.Substring(str, n, n1);
                    LuaDLL.lua_pushstring(L, o);
                    return 1;
                }              
                return LuaDLL.luaL_throw(L, "invalid arguments to method: F.UString.Substring");
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int toStringBytes(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                // The single argument is read as a byte buffer, and F.UString.toStringBytes
                // converts it to the string pushed back to Lua.
                System.Byte[] bytes = ToLua.CheckByteBuffer(L, 1);
                string str = F.UString.toStringBytes(bytes);
                LuaDLL.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

    }

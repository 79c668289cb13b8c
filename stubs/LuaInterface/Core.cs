// Stand-in for tolua#'s runtime (LuaInterface), written from its callers in the game's binding
// files; the Lua work is handed to KeraLua (Lua 5.4). Small shared types: the callback delegate,
// the AOT attribute, the exception, the debugger log and the delegate base class.
using System;
using System.Reflection;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    /// <summary>Lua's print and the runtime's messages go to Unity's log.</summary>
    public static class Debugger
    {
        public static void Log(object message) { UnityEngine.Debug.Log(message); }
        public static void LogWarning(object message) { UnityEngine.Debug.LogWarning(message); }
        public static void LogError(object message) { UnityEngine.Debug.LogError(message); }
    }

    /// <summary>Base of the generated wrappers that turn a Lua function (and an optional self
    /// table) into a C# delegate.</summary>
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }
    }
}

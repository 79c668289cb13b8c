using LuaInterface;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Owns the Lua state: InitStart opens it with the game's Lua folder on the search path and
    /// the C# bindings registered; DoFile and CallFunction run Lua code.
    /// </summary>
    public class LuaManager : Manager {
        private LuaState lua;

        public void InitStart() {
            lua = new LuaState();
            lua.AddSearchPath(Application.dataPath + "/LuaFramework/Lua");
            DelegateFactory.Init();
            LuaBinder.Bind(lua);
        }

        public void DoFile(string filename) {
            lua.DoFile(filename);
        }

        /// <summary>
        /// Calls the global function named funcName ("Module.func") and returns its results, or
        /// null when there is no such function. A module not loaded yet is first required by its
        /// name.
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args) {
            LuaFunction func = lua.GetFunction(funcName);
            int dot = funcName.LastIndexOf('.');
            if (func == null && dot > 0 && lua.GetTable(funcName.Substring(0, dot)) == null) {
                lua.Require(funcName.Substring(0, dot));
                func = lua.GetFunction(funcName);
            }
            if (func != null) {
                return func.LazyCall(args);
            }
            return null;
        }

        void OnDestroy() {
            if (lua != null) {
                lua.Dispose();
                lua = null;
            }
        }
    }
}

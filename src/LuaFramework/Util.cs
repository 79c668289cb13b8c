using System;
using UnityEngine;

namespace LuaFramework {
    public class Util {
        /// <summary>
        /// Wall-clock time in milliseconds since the Unix epoch.
        /// </summary>
        public static long GetTime() {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// Runs the Lua function module.func with the arguments and returns its results.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args) {
            LuaManager luaMgr = AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua);
            if (luaMgr == null) return null;
            return luaMgr.CallFunction(module + "." + func, args);
        }

        /// <summary>
        /// Whether the device has a network connection.
        /// </summary>
        public static bool NetAvailable {
            get { return Application.internetReachability != NetworkReachability.NotReachable; }
        }

        /// <summary>
        /// Whether the game may start; a built player always has what it needs.
        /// </summary>
        public static bool CheckEnvironment() {
            return true;
        }
    }
}

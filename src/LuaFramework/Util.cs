using System;

namespace LuaFramework {
    public class Util {
        /// <summary>
        /// Wall-clock time in milliseconds since the Unix epoch.
        /// </summary>
        public static long GetTime() {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// Whether the game may start; a built player always has what it needs.
        /// </summary>
        public static bool CheckEnvironment() {
            return true;
        }
    }
}

using System;
using LuaInterface;
using UnityEngine;

namespace welrofen {
    /// <summary>
    /// Reads vectors and rects from Lua array tables such as {x, y} or {x, y, width, height}.
    /// </summary>
    public static class LuaUtil {
        public static Vector2 GetVector2ByList(LuaTable table) {
            return new Vector2(Convert.ToSingle(table[1]), Convert.ToSingle(table[2]));
        }

        public static Vector3 GetVector3ByList(LuaTable table) {
            return new Vector3(Convert.ToSingle(table[1]), Convert.ToSingle(table[2]), Convert.ToSingle(table[3]));
        }

        public static RectInt GetRectIntByList(LuaTable table) {
            return new RectInt(Convert.ToInt32(table[1]), Convert.ToInt32(table[2]), Convert.ToInt32(table[3]), Convert.ToInt32(table[4]));
        }
    }
}

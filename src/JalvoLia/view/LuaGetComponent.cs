using UnityEngine;
using System;

namespace JalvoLia.view
{
    /// <summary>Lua适配Component
    /// 
    /// </summary>
    public class LuaGetComponent
    {

        /// <summary>
        /// Lua passes full type names, found in any loaded assembly (engine types live outside
        /// the game's own); a name found nowhere gives null. When b is true, inactive children are
        /// searched too.
        /// </summary>
        public static Component GetComponentInChildren(GameObject go, string name, bool b = false)
        {
            if (go == null || name == null) return null;
            Type t = FindType(name);
            return t == null ? null : go.GetComponentInChildren(t, b);
        }


        public static Component[] GetComponentsInChildren(GameObject go, string name, bool b = false)
        {
            if (go == null || name == null) return null;
            Type t = FindType(name);
            return t == null ? null : go.GetComponentsInChildren(t, b);
        }

        public static Component GetComponent(GameObject go,string name)
        {
            if (go == null || name == null) return null;
            Type t = FindType(name);
            return t == null ? null : go.GetComponent(t);
        }


        static Type FindType(string name)
        {
            Type t = Type.GetType(name);
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (t != null) break;
                t = a.GetType(name);
            }
            return t;
        }

        /// <summary>
        /// Overload for callers that already hold a Type. It never resolves a name.
        /// </summary>
        public static Component[] GetComponentsInChildren(GameObject go, Type ty) {
            if (go == null || ty == null) return null;
            return go.GetComponentsInChildren(ty);
        }
    }
}

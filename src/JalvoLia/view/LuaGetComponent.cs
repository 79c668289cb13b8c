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
        /// Lua passes type names. System.Type.GetType returns null for a name it cannot resolve.
        /// When b is true, inactive children are searched too.
        /// </summary>
        public static Component GetComponentInChildren(GameObject go, string name, bool b = false)
        {
            if (go == null || name == null) return null;
            return go.GetComponentInChildren((System.Type.GetType(name)), b);
        }


        public static Component[] GetComponentsInChildren(GameObject go, string name, bool b = false)
        {
            if (go == null || name == null) return null;
            return go.GetComponentsInChildren(System.Type.GetType(name), b);
        }

        public static Component GetComponent(GameObject go,string name)
        {
            if (go == null || name == null) return null;
            return go.GetComponent(System.Type.GetType(name));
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

using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Starts the game once the managers are in place; subclasses add to OnInitialize.
    /// </summary>
    public class GameManager : Manager {
        public static bool initialize = false;

        void Awake() {
            DontDestroyOnLoad(gameObject);
            OnInitialize();
        }

        /// <summary>
        /// Starts Lua.
        /// </summary>
        protected virtual void OnInitialize() {
            LuaManager.InitStart();
            initialize = true;
        }
    }
}

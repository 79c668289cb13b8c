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

        protected virtual void OnInitialize() {
            initialize = true;
        }
    }
}

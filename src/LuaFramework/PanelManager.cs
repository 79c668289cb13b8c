using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Loads the prefabs of panels and effects by Resources path.
    /// </summary>
    public class PanelManager : Manager {
        public Object LoadPrefab(string path) {
            return Resources.Load(path);
        }
    }
}

using System;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Loads the game's assets; a bundle is a folder under Resources.
    /// </summary>
    public class ResourceManager : Manager {
        /// <summary>
        /// Hands the text asset assetName of bundle abName to func.
        /// </summary>
        public void LoadTextAsset(string abName, string assetName, Action<UnityEngine.Object[]> func) {
            func(new UnityEngine.Object[] { Resources.Load<TextAsset>(abName + "/" + assetName) });
        }
    }
}

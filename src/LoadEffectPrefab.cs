/*
 * On start, loads the prefab at prefabPath through the panel manager and places one instance under
 * this object.
 */
using UnityEngine;
using LuaFramework;

public class LoadEffectPrefab : MonoBehaviour {

    public string prefabPath;
    void Start () {
        if (prefabPath.Length > 0)
        {
            GameObject prefab = LuaHelper.GetPanelManager().LoadPrefab(prefabPath) as GameObject;
            if(prefab)
            {
                GameObject go = GameObject.Instantiate(prefab);
                // Passing false keeps the clone's local transform values.
                go.transform.SetParent(transform, false);
            }

        }
    }
}

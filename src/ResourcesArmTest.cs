/*
 * Loads one prefab from Resources at start. After five seconds it unloads unused assets; two
 * seconds later it forces a garbage collection and unloads every loaded asset bundle together with
 * its loaded objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ResourcesArmTest : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        Resources.Load<GameObject>("prefabs/BraroRel/2dSprite/chengbao3_yinying1");
        StartCoroutine(sss());
    }
    IEnumerator sss()
    {
        yield return new WaitForSeconds(5);

        Resources.UnloadUnusedAssets();
        yield return new WaitForSeconds(2);
        System.GC.Collect();
        AssetBundle.UnloadAllAssetBundles(true);

    }


}

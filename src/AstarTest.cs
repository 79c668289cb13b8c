using Pathfinding;
using System;
using UnityEngine;
using UnityEngine.UI;

public class AstarTest : MonoBehaviour
{

    public Text txt;

    private bool bo;
    public GameObject[] objs;

    public void clickAstarButton()
    {
        // The tag search skips inactive objects, so the objects found while shown are kept to show
        // them again.
        if (objs == null || objs.Length == 0) objs = GameObject.FindGameObjectsWithTag("AstarTag");
        bo = !bo;
        foreach (GameObject o in objs)
        {
            o.SetActive(bo);
        }

        txt.text = "当前时间" + System.DateTime.Now;
        if (bo)
        {
            Debug.Log("TIME " + System.DateTime.Now);
            GameObject obj1 = GameObject.Find("A*");
            // The grid is rescanned only on clicks that turn the tagged objects on, so
            // lastScanTime then reports this scan.
            obj1.GetComponent<AstarPath>().Scan(null);

            txt.text += " \n 重绘时间 " + obj1.GetComponent<AstarPath>().lastScanTime;
        }

    }
}

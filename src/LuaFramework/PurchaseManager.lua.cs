using UnityEngine;
using LuaFramework;
using Random = UnityEngine.Random;
using System;
using UnityEngine.UI;

namespace LuaFramework
{
    /// <summary>
    /// Adds nothing to Manager; Start and Update are empty.
    /// </summary>
    public class PurchaseManager : Manager
    {

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LuaFramework;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test starts a fresh player: no objects, the clock at zero, empty PlayerPrefs in a new
    /// folder, and the game's static singletons cleared as a new process would have them.
    /// </summary>
    public abstract class Fresh : IDisposable
    {
        protected readonly string PrefsDir = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
        protected readonly List<string> Events = new List<string>();

        protected Fresh()
        {
            Environment.SetEnvironmentVariable("UNITY_PREFS_DIR", PrefsDir);
            typeof(AppFacade).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            GameManager.initialize = false;
            AndroidDevice.UnityPlayer.currentActivity = new AndroidDevice.Activity();
            Engine.Reset();
        }

        /// <summary>Records every dispatch of the named events as "name(args)".</summary>
        protected void Listen(params string[] names)
        {
            foreach (string name in names)
                LuaHelper.GetEventManager().addListener(name, a => Events.Add(name + "(" + string.Join(",", a) + ")"));
        }

        public void Dispose()
        {
            Engine.Reset();
            if (Directory.Exists(PrefsDir)) Directory.Delete(PrefsDir, true);
        }
    }
}

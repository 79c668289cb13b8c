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
            Restart();
        }

        /// <summary>Starts the player afresh, as a new process of the same player would be.</summary>
        protected void Restart()
        {
            Environment.SetEnvironmentVariable("UNITY_PREFS_DIR", PrefsDir);
            typeof(AppFacade).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            GameManager.initialize = false;
            AppConst.serverConfigUrl = new string[0];
            typeof(AppConst).GetField("webServerUrl", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "");
            typeof(AppConst).GetField("dataCountUrl", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "");
            typeof(Network.HttpClient).GetField("currentHttpClient", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(SecBool).GetField("bigIndex", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            typeof(CommunicationManager).GetField("SceneUpdate", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            AndroidDevice.UnityPlayer.currentActivity = new AndroidDevice.Activity();
            Engine.Reset();
        }

        /// <summary>Records every dispatch of the named events as "name(args)".</summary>
        protected void Listen(params string[] names)
        {
            foreach (string name in names)
                LuaHelper.GetEventManager().addListener(name, a => Events.Add(name + "(" + string.Join(",", a) + ")"));
        }

        /// <summary>Runs a chunk in the game's Lua state, in the Lua layer's place, and returns its results.</summary>
        protected static object[] RunLua(string chunk)
        {
            LuaManager lua = AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua);
            return ((LuaInterface.LuaFunction)lua.CallFunction("load", chunk)[0]).LazyCall();
        }

        /// <summary>Runs a chunk defining Chunk.run, then calls it with the arguments (C# objects
        /// handed to Lua as the Lua layer holds them).</summary>
        protected static object[] Lua(string chunk, params object[] args)
        {
            RunLua("Chunk = Chunk or {}\n" + chunk);
            return Util.CallMethod("Chunk", "run", args);
        }

        /// <summary>Runs frames until the condition holds or the real-time limit passes (for work
        /// that goes over the wire).</summary>
        protected static bool WaitFor(System.Func<bool> condition, double seconds = 10)
        {
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.Elapsed.TotalSeconds > seconds) return false;
                Engine.Step(1);
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        public virtual void Dispose()
        {
            Engine.Reset();
            if (Directory.Exists(PrefsDir)) Directory.Delete(PrefsDir, true);
        }
    }
}

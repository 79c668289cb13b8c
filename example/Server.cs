using System;
using System.IO;
using GameServer;
using LuaFramework;

namespace Example
{
    /// <summary>
    /// The deployment's part: starts the game-server stand-in on this machine, publishes a server
    /// list that points the web and stats servers at it, and points the game's server-list
    /// setting there.
    /// </summary>
    public static class Server
    {
        public static StandInServer Start(string folder = null)
        {
            folder = folder ?? Path.Combine(Path.GetTempPath(), "standin-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            StandInServer server = new StandInServer();
            string url = server.Start(folder);
            string version = "{\"version\":\"" + AppConst.AndroidLocalVersion + "\",\"webserver\":\"" + url + "game\",\"statserver\":\"" + url
                + "stat\",\"update\":false,\"app_url\":\"\",\"cdn\":[\"" + url + "\"]}";
            File.WriteAllText(Path.Combine(folder, "serverlist.json"), "{\"game\":\"game\",\"android\":[" + version + "],\"ios\":[" + version + "]}");
            AppConst.serverConfigUrl = new[] { url + "serverlist.json" };
            return server;
        }
    }
}

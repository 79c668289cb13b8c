/*
 * Plain data holders for version info and per-platform server lists, and ManagerName, whose string
 * constants name the framework managers so that every lookup uses the same key.
 */
using System.Collections.Generic;

namespace LuaFramework {

    //=======================
    // VersionContent 判断
    //=======================  
    public class VersionContent
    {
        public string version;
        public string webserver;
        public string statserver;
        public bool update;
        public string app_url;
        public List<string> cdn;
    }

    /// <summary>
    /// Server List Config
    /// </summary>
    public class ServerConfig {
        public string game;
        /// <summary>
        /// Each platform has its own list of VersionContent entries.
        /// </summary>
        public List<VersionContent> android;
        public List<VersionContent> ios;
    }

    /// <summary>
    /// Constants are compiled into each caller, so changing a value takes effect only for code that
    /// is rebuilt.
    /// </summary>
    public class ManagerName {
        public const string Lua = "LuaManager";
        public const string Game = "GameManager";
        public const string Timer = "TimeManager";
        public const string Sound = "SoundManager";
        public const string Panel = "PanelManager";
        public const string Network = "NetworkManager";
        public const string Resource = "ResourceManager";
        public const string Thread = "ThreadManager";
        public const string webclient = "WebClientManager";
        public const string ObjectPool = "ObjectPoolManager";
        public const string Event = "EventManager";
        public const string Data = "DataManager";
        public const string Input = "InputManager";
        public const string Localization = "LocalizationManager";
        public const string Security = "SecurityManager";
        public const string Purchase = "PurchaseManager";
        public const string Teach = "TeachManager";
        public const string Social = "SocialManager";
        public const string Ad = "AdManager";
        public const string Plot = "PlotManager";
        public const string FB = "FacebookManager";
        public const string DCR = "DaataCountRequest";
    }
}

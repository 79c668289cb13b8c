using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// The game's settings. The constants are the values the Lua binding registers; versions are
    /// settings the build or a test may change.
    /// </summary>
    public class AppConst {
        public const bool DebugMode = false;
        public const bool UpdateMode = true;
        public const bool LuaByteMode = false;
        public const bool LuaBundleMode = false;
        public const bool server200Update = false;
        public const int TimerInterval = 1;
        public const int GameFrameRate = 30;

        public const string AppName = "LuaFramework";
        public const string LuaTempDir = "Lua/";
        public const string AppPrefix = AppName + "_";
        public const string ExtName = ".unity3d";
        public const string AssetDir = "StreamingAssets";
        public const string WebUrl = "http://assets.studio.example/resource/GameWorld/Android/";
        public const string server200 = "http://192.168.1.200:8686/res.studio.example/GameWorld/DevTest/";
        public const string AesKey = "YOUR_AES_KEY_16B";
        public const string statserver = "http://203.0.113.27";
        public const string webServer = "http://web.studio.example";

        public static int packageType = 0;
        public static string UserId = string.Empty;
        public static int SocketPort = 0;
        public static string SocketAddress = string.Empty;

        /// <summary>
        /// Where the server list (ServerConfig JSON) is fetched from, tried in order.
        /// </summary>
        public static string[] serverConfigUrl = { webServer + "/serverlist.json" };

        /// <summary>
        /// The web and stats servers of this version, from the server list.
        /// </summary>
        internal static string webServerUrl = string.Empty;
        internal static string dataCountUrl = string.Empty;

        public static string FrameworkRoot {
            get { return Application.dataPath + "/" + AppName; }
        }

        public static string DataCountUrl {
            get { return dataCountUrl; }
        }

        public static string WebServerUrl {
            get { return webServerUrl; }
        }

        public static string AndroidLocalVersion = "1.0.1";
        public static string IosLocalVersion = "1.0.1";
        public static string game_version = string.Empty;

        // "Update" in the languages the loading screen knows.
        public static string UpdateRussian = "Обновление";
        public static string UpdateTurkish = "Güncelleme";
        public static string UpdateGerman = "Aktualisierung";
        public static string UpdateItalian = "Aggiornamento";
        public static string UpdateJapanese = "アップデート";
        public static string UpdateFrench = "Mise à jour";
        public static string UpdateChineseTraditional = "更新";
        public static string UpdatePortuguese = "Atualização";
        public static string UpdateSpanish = "Actualización";
        public static string UpdateArabic = "تحديث";
        public static string UpdateKorean = "업데이트";
    }
}

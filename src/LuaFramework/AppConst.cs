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

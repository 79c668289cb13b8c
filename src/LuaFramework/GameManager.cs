using System.Collections;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Starts the game once the managers are in place: keys the protected numbers, reads the
    /// server list, then runs OnInitialize, which subclasses add to.
    /// </summary>
    public class GameManager : Manager {
        public static bool initialize = false;

        void Awake() {
            DontDestroyOnLoad(gameObject);
            SecInt.Init();
            SecLong.Init();
            StartCoroutine(OnStartUp());
        }

        /// <summary>
        /// Takes the web and stats servers of this version (else the first entry) for the
        /// platform from the first server list that loads.
        /// </summary>
        IEnumerator OnStartUp() {
            foreach (string url in AppConst.serverConfigUrl) {
                WWW www = new WWW(url);
                yield return www;
                if (!string.IsNullOrEmpty(www.error)) {
                    Debug.Log("server list " + url + ": " + www.error);
                    continue;
                }
                ServerConfig config = JsonUtility.FromJson<ServerConfig>(System.Text.Encoding.UTF8.GetString(www.bytes));
                var versions = Application.platform == RuntimePlatform.IPhonePlayer ? config.ios : config.android;
                if (versions == null || versions.Count == 0) continue;
                VersionContent current = versions.Find(v => v.version == AppConst.game_version) ?? versions[0];
                AppConst.webServerUrl = current.webserver;
                AppConst.dataCountUrl = current.statserver;
                break;
            }
            OnInitialize();
        }

        /// <summary>
        /// Starts Lua and the Lua side of the network.
        /// </summary>
        protected virtual void OnInitialize() {
            LuaManager.InitStart();
            NetManager.OnInit();
            initialize = true;
        }

        public string GetWebServerUrl() {
            return AppConst.WebServerUrl;
        }
    }
}

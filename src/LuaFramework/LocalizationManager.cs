/*
 * Loads a key=value word table for a language and answers lookups from it. Awake starts the load
 * with the system language name, for example "English". The load callback fills the table and then
 * sends a "LocalizationChange" command. GetCountry asks native code for a country string on iOS
 * and Android.
 */
using UnityEngine;
using System;
using System.IO;
using System.Diagnostics;
using Debugger = LuaInterface.Debugger;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LuaFramework {
    public class LocalizationManager : Manager {

        Dictionary<string, string> words;
        string currentLanguage;
        public LocalizationManager() {

        }

        void Awake() {
            InitLanguages(Application.systemLanguage.ToString());
        }

        /// <summary>
        /// load the words of the given language
        /// </summary>
        void InitLanguages(string language) {
            // Set at once, so CurrentLanguage reports the new language before its words have
            // loaded.
            currentLanguage = language;
            ResManager.LoadTextAsset(language, language, (UnityEngine.Object[] objs) => {
                words = new Dictionary<string, string>();
                TextAsset t = objs[0] as TextAsset;
                MemoryStream stream = new MemoryStream(t.bytes);
                String line;
                using (StreamReader reader = new StreamReader(stream))
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Splits at the first '=' only. For example, "title=A=B" gives the key
                        // "title" and the value "A=B". Lines without '=' are skipped.
                        int pos = line.IndexOf("=");
                        if (pos < 0) continue;
                        // A repeated key makes Add throw, which stops parsing the rest of the
                        // file.
                        words.Add(line.Substring(0, pos), line.Substring(pos+1));
                    }
                }
                Facade.SendMessageCommand("LocalizationChange", null);
            });
        }

        /// <summary>
        /// return value
        /// </summary>
        public string Get(string key) {
            // An unknown key gives null, so UILocalize shows the key; fails if no language has
            // loaded yet.
            string val;
            words.TryGetValue(key, out val);
            return val;
        }

        public string CurrentLanguage {
            get { return currentLanguage; }
        }

        public String GetCountry() {
            string cc = String.Empty;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                cc = GetCountryCode();
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
                UnityEngine.Debug.Log("++++++++++++++++++GetCountry: " + cc);
                // Returns the activity's GetCountryInfo result directly, so the log above always
                // prints an empty cc.
                return activity.Call<string>("GetCountryInfo");
            }
            else
            {
                // Gives a string such as "no WindowsPlayer platform" rather than a country code.
                cc = "no " + Application.platform + " platform";    
            }
            return cc;
        }

        /// <summary>
        /// Resolved from native code linked into the iOS player, and called only on that platform.
        /// </summary>
        [DllImport("__Internal")]
        private static extern string GetCountryCode();
    }
}

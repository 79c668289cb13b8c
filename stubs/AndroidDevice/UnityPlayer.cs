// Stand-in for the Android device the game runs on: Unity's Java UnityPlayer (currentActivity,
// UnitySendMessage) and the game's activity with the native SDK methods the C# bridges call by
// name. Answers are plain (billing unpaid, ads not loaded, news not ready); results that the SDK
// sends back arrive through UnitySendMessage on the next frame, as on a device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace AndroidDevice
{
    public class UnityPlayer
    {
        public static Activity currentActivity = new Activity();

        /// <summary>Delivers a message to the named GameObject's scripts on the main thread.</summary>
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            Engine.RunOnMainThread(() =>
            {
                GameObject go = GameObject.Find(gameObjectName);
                if (go == null) Debug.LogWarning("UnitySendMessage: no object " + gameObjectName);
                else go.SendMessage(methodName, message);
            });
        }

        internal static Type JavaClass(string className)
        {
            switch (className)
            {
                case "com.unity3d.player.UnityPlayer": return typeof(UnityPlayer);
            }
            throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
        }
    }

    /// <summary>The game's activity: the native SDK's entry points.</summary>
    public class Activity
    {
        /// <summary>The object the SDK answers to: the loading panel.</summary>
        public string messageReceiver = "GameLoading";
        /// <summary>What the age-gate check answers: "1" asks for the age gate, "0" does not; the
        /// environment variable DEVICE_AGE_GATE sets it for a run (default "0").</summary>
        public string ageGateAnswer = Environment.GetEnvironmentVariable("DEVICE_AGE_GATE") ?? "0";

        /// <summary>The SIM/locale country the device reports.</summary>
        public string countryInfo = "US";

        /// <summary>Every other SDK call the game made, as "method(arg,arg)", in order.</summary>
        public readonly List<string> calls = new List<string>();

        /// <summary>Products bought: id -> paid. No store is reached, so a purchase stays unpaid
        /// unless a test marks it paid.</summary>
        public readonly Dictionary<string, bool> purchases = new Dictionary<string, bool>();

        /// <summary>Privacy answers: no ePrivacy or "provi" consent is set on the device.</summary>
        public string eprivacy = "0", provi = "0";
        /// <summary>What getAdTrackingEnabledStatus answers.</summary>
        public bool adTrackingEnabledStatus;

        /// <summary>News: none downloaded until the host calls ManualNewsDownloaded.</summary>
        public string manualNewsReady = "0", autoNewsReady = "0", manualImagePath = "";

        bool m_AgeSent;

        public void checkO7AgeGate() { UnityPlayer.UnitySendMessage(messageReceiver, "OnDataReceive", ageGateAnswer); }
        public string GetCountryInfo() { return countryInfo; }

        // Billing: product info never arrives from the store.
        public void initBillingInfo(string productIds) { Record("initBillingInfo", productIds); }
        public void buyProduct(string productId)
        {
            Record("buyProduct", productId);
            if (!purchases.ContainsKey(productId)) purchases[productId] = false;
        }
        public string getAllProductInfo() { Record("getAllProductInfo"); return string.Empty; }
        public void addAndSendEventToO7(string eventInfo, bool isOnDemand) { Record("addAndSendEventToO7", eventInfo, isOnDemand); }

        // Ads: none is ever loaded, so nothing plays.
        public void playAd() { Record("playAd"); }
        public void playBanner() { Record("playBanner"); }
        public void playInterstitial() { Record("playInterstitial"); }
        public void loadRewardAd() { Record("loadRewardAd"); }
        public bool isLoadAdSuccess() { Record("isLoadAdSuccess"); return false; }
        public bool checkBaseAdRequest() { Record("checkBaseAdRequest"); return false; }
        public void changeCheckBoxAd(bool check) { Record("changeCheckBoxAd", check); }
        public void testAds() { Record("testAds"); }
        public bool getAdTrackingEnabledStatus() { Record("getAdTrackingEnabledStatus"); return adTrackingEnabledStatus; }

        // Age gate and privacy: the gate counts as passed when the device did not ask for it or
        // an age has been sent. The game asks SendAgeGate for a string it does not use.
        public void SendAgeGate(int type, int born) { Record("SendAgeGate", type, born); m_AgeSent = true; }
        public bool isPassAgeGatye() { Record("isPassAgeGatye"); return ageGateAnswer == "0" || m_AgeSent; }
        public void setGdprInfo(string gdprInfo) { Record("setGdprInfo", gdprInfo); }
        public string getEprivacy() { Record("getEprivacy"); return eprivacy; }
        public string getProvi() { Record("getProvi"); return provi; }
        public string getGdprConsentProvidersFromSetting() { Record("getGdprConsentProvidersFromSetting"); return string.Empty; }
        public void setCountryCode(string countryCode) { Record("setCountryCode", countryCode); }
        public string getUDIDHash()
        {
            Record("getUDIDHash");
            byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(SystemInfo.deviceUniqueIdentifier));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }
        public void sendGameUserIdToO7(string userId) { Record("sendGameUserIdToO7", userId); }
        public void enterLuaCode() { Record("enterLuaCode"); }
        public void gotoURL(string url) { Record("gotoURL", url); }

        // News: opening news that is not ready shows nothing.
        public void openManualNews() { Record("openManualNews"); }
        public void openAutoNews() { Record("openAutoNews"); }
        public string getManualImagePath() { Record("getManualImagePath"); return manualImagePath; }
        public string getAutoNewsOnReady() { Record("getAutoNewsOnReady"); return autoNewsReady; }
        public string getManulNewsOnReady() { Record("getManulNewsOnReady"); return manualNewsReady; }
        public bool IsExistIconFile(string filePath) { Record("IsExistIconFile", filePath); return File.Exists(filePath); }

        /// <summary>Host side: the SDK has downloaded the manual news, its icon at imagePath, and
        /// stores that path in PlayerPrefs "O7_IMG_PATH" for the game.</summary>
        public void ManualNewsDownloaded(string imagePath)
        {
            manualImagePath = imagePath;
            manualNewsReady = "1";
            PlayerPrefs.SetString("O7_IMG_PATH", imagePath);
        }

        void Record(string method, params object[] args)
        {
            calls.Add(method + "(" + string.Join(",", args) + ")");
            Debug.Log("device: " + calls[calls.Count - 1]);
        }
    }
}

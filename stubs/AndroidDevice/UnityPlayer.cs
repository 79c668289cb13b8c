// Stand-in for the Android device the game runs on: Unity's Java UnityPlayer (currentActivity,
// UnitySendMessage) and the game's activity with the native SDK methods the C# bridges call by
// name. Answers are plain; results that the SDK sends back arrive through UnitySendMessage on the
// next frame, as on a device.
using System;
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
        /// <summary>What the age-gate check answers: "1" asks for the age gate, "0" does not.</summary>
        public string ageGateAnswer = "0";

        /// <summary>The SIM/locale country the device reports.</summary>
        public string countryInfo = "US";

        public void checkO7AgeGate() { UnityPlayer.UnitySendMessage(messageReceiver, "OnDataReceive", ageGateAnswer); }
        public string GetCountryInfo() { return countryInfo; }
    }
}

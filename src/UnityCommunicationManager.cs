/*
 * Drives the per-frame tick. Unity calls Update on this component every frame, which forwards to
 * CommunicationManager.Update and so raises SceneUpdate for the HTTP client and its requests.
 */
using System;
using UnityEngine;

public class UnityCommunicationManager : MonoBehaviour {
    private static UnityCommunicationManager currentInstance;

    private CommunicationManager cm;
    public static UnityCommunicationManager CreateInstance(GameObject go) {
        if (currentInstance == null) {
            currentInstance = go.AddComponent<UnityCommunicationManager>();
            // This instance is created directly rather than through
            // CommunicationManager.CreateInstance; since SceneUpdate is static, its Update still
            // reaches every subscriber.
            currentInstance.cm = new CommunicationManager();
        }
        return currentInstance;
    }

    public Network.HttpClient GetHttpClient() {
        return Network.HttpClient.CreateInstance();
    }

    public void Update(){
        // An exception from any SceneUpdate handler is logged and swallowed so the frame loop
        // keeps going; handlers after the one that threw are skipped for that frame.
        try {
            this.cm.Update();
        } catch (Exception e) {
            Debug.LogException(e);
            return;
        }
    }
}

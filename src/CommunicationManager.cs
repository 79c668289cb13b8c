/*
 * Raises the static SceneUpdate event whenever Update is called, which is the tick the HTTP client
 * and its requests poll on; CreateInstance lazily keeps one shared instance.
 */
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Network;

public class CommunicationManager {
    /// <summary>
    /// Static, so handlers added anywhere are fired by whichever instance's Update runs.
    /// </summary>
    public static event EventHandler SceneUpdate;

	private static CommunicationManager currentInstance;
    public static CommunicationManager CreateInstance() {
        if (currentInstance == null) {
            currentInstance = new CommunicationManager();
        }
        return currentInstance;
    }

    public void Update() {
        if (SceneUpdate != null) {
            SceneUpdate(this, new EventArgs());
        }
    }

    public HttpClient GetHttpClient() {
        return HttpClient.CreateInstance();
    }
}

using System;
using System.IO;
using BraroRel.view;
using SuperScrollView;
using UnityEngine;
using UnityEngine.UI;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The boot scene and a panel with the native-SDK views: the ad button, the birth-year list
    /// (three items high, items from the placeholder "ItemPrefab1") and the news icon. The device
    /// stand-in has downloaded a news icon, whose path it stores in "O7_IMG_PATH".
    /// </summary>
    public static class SdkScene
    {
        // A 1x1 PNG, as the SDK's news download would leave on the device.
        const string NewsIconPng = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==";

        public static GameObject Build()
        {
            string icon = Path.Combine(Application.temporaryCachePath, "news_icon.png");
            File.WriteAllBytes(icon, Convert.FromBase64String(NewsIconPng));
            AndroidDevice.UnityPlayer.currentActivity.ManualNewsDownloaded(icon);

            LoadingScene.Build();
            GameObject canvas = Root("SdkCanvas");
            canvas.AddComponent<RectTransform>();
            canvas.AddComponent<Canvas>();
            GameObject panel = Child(canvas, "SdkPanel");

            Button ad = Add<Button>(panel, "ADButton");
            ad.onClick.AddListener(ad.gameObject.AddComponent<ADButton>().onADButtonOfClick);

            GameObject list = Child(panel, "BirthYear");
            list.GetComponent<RectTransform>().sizeDelta = new Vector2(300, 300);
            list.AddComponent<ScrollRect>().content = Child(list, "Content").GetComponent<RectTransform>();
            LoopListView2 loop = list.AddComponent<LoopListView2>();
            loop.mItemPrefabDataList.Add(new ItemPrefabConfData { mItemPrefab = Resources.Load<GameObject>("ItemPrefab1") });
            list.AddComponent<InitListView>().mLoopListViewPage = loop;

            GameObject news = Child(panel, "NewsIcon");
            Set(news.AddComponent<LoadDynamicIcon>(), "dynmicImg", news.AddComponent<Image>());

            canvas.SetActive(true);
            return panel;
        }
    }
}

using F.view;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The boot scene: a canvas holding the loading panel (GameLoading) with its bar, head image,
    /// texts and the update prompt, whose collection holds 7 slots: text, yes button, yes text,
    /// no button, no text, second yes button, its text.
    /// </summary>
    public static class LoadingScene
    {
        public static GameObject Build()
        {
            GameObject canvas = Root("Canvas");
            canvas.AddComponent<RectTransform>();
            canvas.AddComponent<Canvas>();
            Add<Image>(canvas, "Background");

            GameObject panel = Child(canvas, "GameLoading");
            GameObject bar = Child(panel, "bar");
            bar.AddComponent<Image>();
            GameObject head = Child(bar, "head");
            head.AddComponent<Image>();
            GameObject tips = Child(panel, "tips");
            UIComponentCollection collection = tips.AddComponent<UIComponentCollection>();
            TextMeshProUGUI tipsText = Add<TextMeshProUGUI>(tips, "text");
            Button yes = Add<Button>(tips, "yes");
            TextMeshProUGUI yesText = Add<TextMeshProUGUI>(yes.gameObject, "text");
            Button no = Add<Button>(tips, "no");
            TextMeshProUGUI noText = Add<TextMeshProUGUI>(no.gameObject, "text");
            Button yes2 = Add<Button>(tips, "yes2");
            TextMeshProUGUI yes2Text = Add<TextMeshProUGUI>(yes2.gameObject, "text");
            Set(collection, "components", new Component[] { tipsText, yes, yesText, no, noText, yes2, yes2Text });

            GameLoading loading = panel.AddComponent<GameLoading>();
            bar.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 40);
            Set(loading, "bar", bar.GetComponent<RectTransform>());
            Set(loading, "headImage", head);
            Set(loading, "descriptionTxt", Add<TextMeshProUGUI>(panel, "description"));
            Set(loading, "tipsPanel", collection);
            Set(loading, "versionText", Add<TextMeshProUGUI>(panel, "version"));
            Set(loading, "LoadingTxt", Add<TextMeshProUGUI>(panel, "loading"));
            Set(loading, "userIDTxt", Add<TextMeshProUGUI>(panel, "uid"));
            Set(loading, "gameTipText", Add<Text>(panel, "gameTip"));

            canvas.SetActive(true);
            return panel;
        }
    }
}

/*
 * Drives the startup loading screen. Awake picks the version to display, resets the bar and starts
 * the native age-gate check, while the static handlers registered by init let Lua events change
 * the one instance held in _this. Each frame Update draws one of two modes: real download progress
 * while a DownloadZIP is active, or a staged bar whose advance is capped by the highest Loading
 * step received. Once the stages are complete and step 5 or more has arrived, Update dispatches
 * the next Lua events and destroys the screen. While a ShowTips prompt is open, Update does
 * nothing until a button answers it.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LuaFramework;
using F.events;
using F.utils;
using F.view;
using F;
using F.server.http;
using System.Runtime.InteropServices;
using UnityEngine.Networking;
using TMPro;

public class GameLoading : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. Every static event handler reads and writes this one instance, so only the
    /// most recently awakened loader receives Lua events.
    /// </summary>
    private static GameLoading _this;

    [SerializeField]
    private RectTransform bar;
    [SerializeField]
    private GameObject headImage;

    private Vector2 size;
    /// <summary>
    /// Bar widths are sizeDelta.x values kept between 85 and 1080. headImage stays visible only
    /// while the width is below changeWidth, which is 1055.5.
    /// </summary>
    private float maxWidth = 1080f;
    private float minWidth = 85f;
    private float changeWidth = 1080f - 24.5f;

    private float stepWidth0 = 60f;
    /// <summary>
    /// stepWidth1 is the width for Loading step 2 and for pause stage 2; stepWidth2 is the width
    /// for stage 4.
    /// </summary>
    private float stepWidth1 = 422f;
    private float stepWidth2 = 791f;

    private float speed = 4f;
    /// <summary>
    /// Highest Loading step stored from Lua. It starts at -1 and only grows.
    /// </summary>
    private int step = -1;

    [SerializeField]
    private TextMeshProUGUI descriptionTxt;
    [SerializeField]
    private UIComponentCollection tipsPanel;
    [SerializeField]
    private TextMeshProUGUI versionText;
    [SerializeField]
    private TextMeshProUGUI LoadingTxt;

    [SerializeField]
    private TextMeshProUGUI userIDTxt;

    #region o7

    /// <summary>
    /// Native iOS entry points linked through "__Internal". The shown code calls checkO7AgeGate and
    /// IosO7SDKInitFinish only when the platform is IPhonePlayer.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "checkO7AgeGate")]
    private static extern void checkO7AgeGate();

    [DllImport("__Internal", EntryPoint = "IosO7SDKInitFinish")]
    private static extern int IosO7SDKInitFinish();

    [DllImport("__Internal", EntryPoint = "O7IapBuyProduct")]
    private static extern void O7IapBuyProduct(string productId);

    #endregion



    [SerializeField]
    private Text gameTipText;

    void Awake()
    {
        //第一次开启游戏
        int currtimes = PlayerPrefs.GetInt("Not_First_Login");
        // Not_First_Login becomes 1 on the first launch and 100 on every later launch, so a later
        // read can tell the two apart.
        if (currtimes == 0)
        {
            PlayerPrefs.SetInt("Not_First_Login", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Not_First_Login", 100);
        }

        _this = this;
        // The bar keeps its height from the scene but starts at minWidth.
        size = this.bar.sizeDelta;
        size.x = minWidth;
        bar.sizeDelta = size;

        // Moves the loader to sibling index 3 under its parent, which sets its draw order among
        // the UI siblings.
        transform.SetSiblingIndex(3);

        // The prompt stays hidden until ShowTips opens it.
        tipsPanel.gameObject.SetActive(false);

        string version = PlayerPrefs.GetString("GameVersion", string.Empty);
        // A stored version is kept only when checkGameVersion finds it newer than the build's own
        // version. Otherwise the build version replaces it in GameVersion, so an older stored
        // value never outlives an app upgrade.
        if (version != string.Empty && checkGameVersion(version))
        {
            this.versionText.text = "V: " + version;
            AppConst.game_version = version;
            Debug.Log(">>>>>>>>>>>>>>> GameLoading version is 0000: " + AppConst.game_version);
        }
        else
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                version = AppConst.AndroidLocalVersion;
            }
            else
            {
                version = AppConst.IosLocalVersion;
            }
            AppConst.game_version = version;
            Debug.Log(">>>>>>>>>>>>>>> GameLoading version is 11111: " + AppConst.game_version);
            PlayerPrefs.SetString("GameVersion", version);
            this.versionText.text = "V: " + version;
        }

        this.LoadingTxt.text = "Loading...";

        // Platforms other than iPhone and Android skip the age-gate request and keep whatever
        // O7_AGE_GATE already holds.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            checkO7AgeGate();
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("checkO7AgeGate");
        }
    }

    /// <summary>
    /// Compares the stored version with the build version segment by segment and returns true only
    /// if the stored one is strictly newer. For example, with build "1.2.3": stored "1.2.4" gives
    /// true at the third segment, stored "1.1.9" gives false at the second, and an equal version
    /// falls through to false. The loop runs over the build version's segments.
    /// </summary>
    private bool checkGameVersion(string localVersion)
    {
        string packageVersion = string.Empty;
        if (Application.platform == RuntimePlatform.Android)
        {
            packageVersion = AppConst.AndroidLocalVersion;
        }
        else
        {
            packageVersion = AppConst.IosLocalVersion;
        }

        string[] packageVersionList = packageVersion.Split('.');
        string[] localVersionList = localVersion.Split('.');

        for (int i = 0; i < packageVersionList.Length; i++)
        {
            int packageV = int.Parse(packageVersionList[i]);
            int localV = int.Parse(localVersionList[i]);
            if (packageV > localV)
            {
                return false;
            }
            else if (packageV < localV)
            {
                return true;
            }
        }
        return false;
    }




    void Start()
    {
        AppFacade.Instance.StartUp();   //启动游戏
    }

    void OnDestroy()
    {
        // Releases the serialized WWW texture when the loader goes away.
        Resources.UnloadAsset(WWW);
    }

    /**********Lua call and init ***********/
    private static EventManager.ManyParamsAction OnProgressGrow;
    /// <summary>
    /// Each delegate is cached in a static field, so init and RemoveLoading pass the same instance
    /// to addListener and removeListener.
    /// </summary>
    private static EventManager.ManyParamsAction OnRemoveLoadingAction;
    private static EventManager.ManyParamsAction onLoading;
    private static EventManager.ManyParamsAction onDownloadZIP;
    private static EventManager.ManyParamsAction onDownloadZIPProgress;
    private static EventManager.ManyParamsAction onShowTips;
    private static EventManager.ManyParamsAction onShowUID;
    private static EventManager.ManyParamsAction onShowGameTip;
    /// <summary>
    /// Must run before Lua dispatches these events. Because every handler dereferences _this, an
    /// instance must also have completed Awake.
    /// </summary>
    public static void init()
    {
        LuaHelper.GetEventManager().addListener("ProgressGrow", OnProgressGrow ?? (OnProgressGrow = ProgressGrow));
        LuaHelper.GetEventManager().addListener("RemoveLoadingPanel", OnRemoveLoadingAction ?? (OnRemoveLoadingAction = RemoveLoading));
        LuaHelper.GetEventManager().addListener("Loading", onLoading ?? (onLoading = OnLoading));
        LuaHelper.GetEventManager().addListener("DownloadZIP", onDownloadZIP ?? (onDownloadZIP = OnDownloadZIP));
        LuaHelper.GetEventManager().addListener("DownloadZIPProgress", onDownloadZIPProgress ?? (onDownloadZIPProgress = RefreshDownloadZIPProgress));
        LuaHelper.GetEventManager().addListener("ShowTips", onShowTips ?? (onShowTips = ShowTips));

        LuaHelper.GetEventManager().addListener("ShowUID", onShowUID ?? (onShowUID = ShowUID));

        LuaHelper.GetEventManager().addListener("ShowGameTip", onShowGameTip ?? (onShowGameTip = ShowGameTip));
    }



    /// <summary>
    /// Download-mode state. currDownload selects Update's branch, downloadZIPProgress is a percent
    /// set by DownloadZIPProgress, and the index and total fill the "(index/total)" text.
    /// </summary>
    private int currDownloadZIPIndex = 0;
    private int sumDownloadZIP = 0;
    private bool currDownload = false;
    private int downloadZIPProgress = 0;
    /// <summary>
    /// Leaves download mode and returns to the staged bar. The width is raised to at least
    /// minWidth.
    /// </summary>
    private static void ProgressGrow(params object[] objs)
    {
        _this.currDownload = false;
        _this.size.x = _this.size.x > _this.minWidth ? _this.size.x : _this.minWidth;
        _this.bar.sizeDelta = _this.size;
    }

    /// <summary>
    /// Removes its own listener before destroying the loader, so a later RemoveLoadingPanel event
    /// does not reach the destroyed instance.
    /// </summary>
    private static void RemoveLoading(params object[] objs)
    {
        LuaHelper.GetEventManager().removeListener("RemoveLoadingPanel", OnRemoveLoadingAction ?? (OnRemoveLoadingAction = RemoveLoading));
        GameObject.Destroy(_this.gameObject);
    }

    private static void OnLoading(params object[] objs)
    {
        // Only step values of 2 or more are stored; step 2 also jumps the bar to stepWidth1 and
        // refreshes the version text.
        int stepIndex = int.Parse(objs[0].ToString());
        Debug.Log("norsator~~ sendStep" + stepIndex + " >>>>>> time: " + Time.realtimeSinceStartup);
        // Values not above the stored step are ignored, so a late or repeated report cannot move
        // the stages backwards.
        if (stepIndex > _this.step)
        {
            if (stepIndex == 2)
            {
                _this.currDownload = false;
                _this.step = stepIndex;
                _this.size.x = _this.stepWidth1;
                _this.bar.sizeDelta = _this.size;
                // Reads GameVersion again, so the label shows any value written to it since Awake.
                string version = PlayerPrefs.GetString("GameVersion", string.Empty);
                if (version != string.Empty)
                {
                    _this.versionText.text = "V: " + version;
                }
            }
            else if (stepIndex >= 3)
            {
                Debug.Log("norsator~~ 199 sendStep" + stepIndex);
                _this.step = stepIndex;
            }

        }
    }

    /// <summary>
    /// Each call counts one more archive, and objs[0] is the total. For example, a third call with
    /// "5" makes Update show "(3/5)". The bar restarts at minWidth for the new archive.
    /// </summary>
    private static void OnDownloadZIP(params object[] objs)
    {
        _this.currDownload = true;
        _this.currDownloadZIPIndex++;
        _this.sumDownloadZIP = int.Parse(objs[0].ToString());
        _this.size.x = _this.minWidth;
        _this.bar.sizeDelta = _this.size;
    }

    /// <summary>
    /// Supplies the label that Update puts in front of the download counter and percent.
    /// </summary>
    private string getLanguage()
    {
        string tipsStr = string.Empty;
        string curr = Application.systemLanguage.ToString();
        if (curr == "Russian")
        {
            tipsStr = AppConst.UpdateRussian;
        }
        else if (curr == "Turkish")
        {
            tipsStr = AppConst.UpdateTurkish;
        }
        else if (curr == "German")
        {
            tipsStr = AppConst.UpdateGerman;
        }
        else if (curr == "Italian")
        {
            tipsStr = AppConst.UpdateItalian;
        }
        else if (curr == "Japanese")
        {
            tipsStr = AppConst.UpdateJapanese;
        }
        else if (curr == "French")
        {
            tipsStr = AppConst.UpdateFrench;
        }
        else if (curr == "Chinese" || curr == "ChineseSimplified")
        {
            tipsStr = "更新";
        }
        else if (curr == "ChineseTraditional")
        {
            tipsStr = AppConst.UpdateChineseTraditional;
        }
        else if (curr == "Portuguese")
        {
            tipsStr = AppConst.UpdatePortuguese;
        }
        else if (curr == "Spanish")
        {
            tipsStr = AppConst.UpdateSpanish;
        }
        else if (curr == "Arabic")
        {
            tipsStr = AppConst.UpdateArabic;
        }
        else if (curr == "Korean")
        {
            tipsStr = AppConst.UpdateKorean;
        }
        else
        {
            tipsStr = "Update";
        }

        tipsStr = "Update";

        return tipsStr;
    }

    private int cdStartTime;

    void Update()
    {
        // While the size prompt is open, the bar and texts stay frozen.
        if (isShowTips)
        {
            return;
        }
        if (this.currDownload == true)
        {
            size = bar.sizeDelta;
            // Width follows the percent and is clamped to [85, 1080]. For example, 40 gives 432,
            // and 5 gives 54, which is raised to 85.
            size.x = maxWidth * (downloadZIPProgress / 100f);
            if (size.x < minWidth)
            {
                size.x = minWidth;
            }
            else if (size.x > maxWidth)
            {
                size.x = maxWidth;
            }
            bar.sizeDelta = size;
            descriptionTxt.text = getLanguage() + " (" + currDownloadZIPIndex + "/" + sumDownloadZIP + ") : " + downloadZIPProgress.ToString() + "%";

            // 1055.5 / 1080 is about 97.7%, so headImage hides only near the end of a download.
            if (size.x < changeWidth)
            {
                headImage.SetActive(true);
            }
            else
            {
                headImage.SetActive(false);
            }

            LoadingTxt.gameObject.SetActive(false);
        }
        else
        {
            descriptionTxt.text = string.Empty;
            LoadingTxt.gameObject.SetActive(true);

            size = bar.sizeDelta;
            float curtime = Time.time;
            bool isCan = false;
            // At most one stage advance every 0.15 s, and only while pauseStep is below the cap
            // for the current step: 1 for steps below 2, 2 for step 2, 3 for step 3, 4 for step 4,
            // and no cap from step 5.
            if (curtime - lastPauseTime >= 0.15f)
            {
                if (step < 2 && pauseStep < 1)
                {
                    isCan = true;
                }
                else if (step == 2 && pauseStep < 2)
                {
                    isCan = true;
                }
                else if (step == 3 && pauseStep < 3)
                {
                    isCan = true;
                }
                else if (step == 4 && pauseStep < 4)
                {
                    isCan = true;
                }
                else if (step >= 5)
                {
                    isCan = true;
                }
            }

            if (isCan)
            {
                pauseStep++;
                lastPauseTime = curtime;
            }
            // Stages 1 to 6 map to widths 299, 422, 668, 791, 967 and 1080. Stage 0 and stages
            // from 7 leave the width as read from the bar.
            if (pauseStep == 1)
            {
                size.x = 299f;
            }
            else if (pauseStep == 2)
            {
                size.x = stepWidth1;
            }
            else if (pauseStep == 3)
            {
                size.x = 668f;
            }
            else if (pauseStep == 4)
            {
                size.x = stepWidth2;
            }
            else if (pauseStep == 5)
            {
                size.x = 967f;
            }
            else if (pauseStep == 6)
            {
                size.x = maxWidth;
                // This runs on every frame spent at stage 6, so the wait below is measured from
                // the last frame before stage 7.
                cdStartTime = (int)(Util.GetTime() / 1000);
            }
            bar.sizeDelta = size;

            speed = 4f;

            if (size.x < changeWidth)
            {
                headImage.SetActive(true);
            }
            else
            {
                headImage.SetActive(false);
            }

            // All three conditions together mean the bar is full, Lua has reported step 5 or more,
            // and the staged animation has reached stage 7.
            if (size.x >= maxWidth && step >= 5 && pauseStep >= 7)
            {
                int o7_sdk_state = 1;
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    // For new or reinstalled users the screen waits for IosO7SDKInitFinish to
                    // report a non-zero value. Once the interval since cdStartTime reaches 5 in
                    // those units, it proceeds anyway.
                    if (PlayerPrefs.GetInt("new_user_key") == 1 || PlayerPrefs.GetInt("reinstall_user_key") == 1)
                    {
                        o7_sdk_state = IosO7SDKInitFinish();
                        int endTime = (int)(Util.GetTime() / 1000);

                        int intervalTime = endTime - cdStartTime;

                        if (intervalTime >= 5)
                        {
                            o7_sdk_state = 1;
                        }
                    }
                }

                // A return here retries on the next frame with the same conditions.
                if (o7_sdk_state == 0)
                {
                    return;
                }

                // 清理玩家 user_key 标示
                PlayerPrefs.SetInt("new_user_key", 0);
                PlayerPrefs.SetInt("reinstall_user_key", 0);

                size.x = maxWidth;
                bar.sizeDelta = size;

                // O7_AGE_GATE is written by OnDataReceive. Only the exact value "1" routes to
                // ShowAgeGate.
                if (PlayerPrefs.GetString("O7_AGE_GATE") == "1")
                {
                    LuaHelper.GetEventManager().Dispatch("ShowAgeGate");
                }
                else
                {
                    LuaHelper.GetEventManager().Dispatch("go_to_play_first_plot");
                }

                // Dispatched on both routes, just before the loader removes its listener and
                // destroys itself.
                LuaHelper.GetEventManager().Dispatch("StartExtractResource");

                RemoveLoading();
                Destroy(this.gameObject);
            }
        }
    }

    private static void RefreshDownloadZIPProgress(params object[] objs)
    {
        _this.downloadZIPProgress = int.Parse(objs[0].ToString());
    }

    /// <summary>
    /// After an earlier Yes, the prompt is skipped and 1 is answered at once. Otherwise flag 1
    /// shows Yes and No, and flag 2 shows the single Yes button.
    /// </summary>
    private static void ShowTips(params object[] objs)
    {
        if (_this.isSelectYes)
        {
            LuaHelper.GetEventManager().Dispatch("UpdateTipsSelect", 1);
        }
        else
        {
            _this.isShowTips = true;
            _this.tipsPanel.gameObject.SetActive(true);
            int flag = int.Parse(objs[0].ToString());
            float value = float.Parse(objs[1].ToString());

            _this.initTipsPanel();
            _this.m_Button_yes.gameObject.SetActive(flag == 1);
            _this.m_Button_no.gameObject.SetActive(flag == 1);
            _this.m_Button_yes2.gameObject.SetActive(flag == 2);
            // The size is objs[1] divided by 1024 with one decimal. For example, 5120 shows "5.0".
            _this.m_TextMeshPro.text = string.Format("text text text <#1b9d07><size=150%> {0} MB</size></color>text text text text !ext text text text !", (value / 1024d).ToString("0.0"));
        }
    }


    private static void ShowGameTip(params object[] objs)
    {
        _this.gameTipText.text = objs[0] as string;
    }


    TMP_Text m_TextMeshPro;
    Button m_Button_yes;
    TMP_Text m_Text_yes;
    Button m_Button_no;
    TMP_Text m_Text_no;
    Button m_Button_yes2;
    TMP_Text m_Text_yes2;

    /// <summary>
    /// Expects tipsPanel slots 0 to 6 to hold, in this order: message text, Yes button and its
    /// text, No button and its text, second Yes button and its text. Each slot is cast with as, so
    /// a slot of the wrong type becomes null.
    /// </summary>
    private void initTipsPanel()
    {
        if (this.m_TextMeshPro != null) return;
        this.m_TextMeshPro = this.tipsPanel.Get(0) as TMP_Text;
        this.m_Button_yes = this.tipsPanel.Get(1) as Button;
        this.m_Text_yes = this.tipsPanel.Get(2) as TMP_Text;
        this.m_Button_no = this.tipsPanel.Get(3) as Button;
        this.m_Text_no = this.tipsPanel.Get(4) as TMP_Text;
        this.m_Button_yes2 = this.tipsPanel.Get(5) as Button;
        this.m_Text_yes2 = this.tipsPanel.Get(6) as TMP_Text;

        // Slots are read and listeners added on the first prompt only, so each click answers once.
        this.m_Button_yes.onClick.AddListener(onclickYes);

        this.m_Button_yes2.onClick.AddListener(onclickYes);

        this.m_Button_no.onClick.AddListener(onclickNo);
    }

    /// <summary>
    /// Remembers the choice, so every later ShowTips answers 1 without showing the panel.
    /// </summary>
    private void onclickYes()
    {
        this.isSelectYes = true;
        this.isShowTips = false;
        LuaHelper.GetEventManager().Dispatch("UpdateTipsSelect", 1);
        this.tipsPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// A No is not remembered, so the next ShowTips prompts again.
    /// </summary>
    private void onclickNo()
    {
        this.isSelectYes = false;
        this.isShowTips = false;
        LuaHelper.GetEventManager().Dispatch("UpdateTipsSelect", 0);
        this.tipsPanel.gameObject.SetActive(false);
    }

    [SerializeField]
    private Texture2D WWW;

    private bool isShowTips = false;

    private bool isSelectYes = false;

    /// <summary>
    /// Stores the received string for the age-gate choice that Update makes at the end of loading.
    /// </summary>
    void OnDataReceive(string data)
    {
        // 可以根据游戏需求 处理不同的情况
        PlayerPrefs.SetString("O7_AGE_GATE", data);
    }


    void OnDataReceive2(string googlePlayValue)
    {
        Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>>>> gameloading ondatarecive2 = " + googlePlayValue);
    }


    private static void ShowUID(params object[] objs)
    {
        _this.userIDTxt.text = objs[0].ToString();
    }



    /// <summary>
    /// Staged-bar position from 0 upward, and the Time.time of its last advance, used by Update's
    /// 0.15 s gate.
    /// </summary>
    private int pauseStep = 0;
    private float lastPauseTime = 0f;
}

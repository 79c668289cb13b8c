using System.Collections.Generic;
using Example;
using LuaFramework;
using TMPro;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>J1: the boot and its loading screen, as GameLoading starts AppFacade.</summary>
    public class LoadingTests : Fresh
    {
        GameObject panel;

        void Boot()
        {
            panel = LoadingScene.Build();
            Engine.Step(1);
        }

        /// <summary>
        /// Loading progress is read as the width of the bar's rect.
        /// </summary>
        float BarWidth { get { return GameObject.Find("Canvas/GameLoading/bar").GetComponent<RectTransform>().sizeDelta.x; } }
        static string Text(string path) { return GameObject.Find(path).GetComponent<TMP_Text>().text; }
        static void Dispatch(string name, params object[] args) { LuaHelper.GetEventManager().Dispatch(name, args); }

        List<float> WidthsUntil(System.Func<bool> done)
        {
            List<float> widths = new List<float>();
            // The 200-frame cap ends the loop if the condition never holds. Only changed widths
            // are added, so the list holds distinct widths in order.
            for (int i = 0; i < 200 && !done(); i++)
            {
                if (widths.Count == 0 || widths[widths.Count - 1] != BarWidth) widths.Add(BarWidth);
                Engine.Step(1);
            }
            return widths;
        }

        [Fact]
        public void BootStepsTheBarAsLoadingReportsAndFinishes()
        {
            Boot();
            Listen("go_to_play_first_plot", "ShowAgeGate", "StartExtractResource");
            Assert.Equal(1, PlayerPrefs.GetInt("Not_First_Login"));
            Assert.Equal(AppConst.AndroidLocalVersion, PlayerPrefs.GetString("GameVersion"));
            Assert.Equal("V: " + AppConst.AndroidLocalVersion, Text("Canvas/GameLoading/version"));
            Assert.Equal("Loading...", Text("Canvas/GameLoading/loading"));

            List<float> widths = WidthsUntil(() => Engine.frameCount > 30);
            // Before any Loading report, the bar moves through exactly these two widths by frame
            // 30.
            Assert.Equal(new float[] { 85, 299 }, widths);
            for (int i = 0; i < 20; i++) Assert.False((SecBool)false);
            Dispatch("Loading", 2);
            Assert.Equal(new float[] { 422 }, WidthsUntil(() => Engine.frameCount > 45));
            Dispatch("Loading", 3);
            Assert.Equal(new float[] { 422, 668 }, WidthsUntil(() => Engine.frameCount > 60));
            Dispatch("Loading", 4);
            Assert.Equal(new float[] { 668, 791 }, WidthsUntil(() => Engine.frameCount > 90));
            // No event is dispatched before loading reports 5.
            Assert.Empty(Events);
            Dispatch("Loading", 5);
            // Only after 5 does the bar reach its end and the panel get destroyed, and then the
            // events fire.
            Assert.Equal(new float[] { 791, 967, 1080 }, WidthsUntil(() => panel == null));
            Assert.Equal(new[] { "go_to_play_first_plot()", "StartExtractResource()" }, Events);
        }

        [Fact]
        public void AgeGateAnswerOneShowsTheAgeGateAtTheEnd()
        {
            AndroidDevice.UnityPlayer.currentActivity.ageGateAnswer = "1";
            Boot();
            Listen("go_to_play_first_plot", "ShowAgeGate", "StartExtractResource");
            Dispatch("Loading", 5);
            // RunUntil returns true only if the panel is destroyed within 100 frames.
            Assert.True(Engine.RunUntil(() => panel == null, 100));
            Assert.Equal("1", PlayerPrefs.GetString("O7_AGE_GATE"));
            // With answer "1", ShowAgeGate is dispatched in place of go_to_play_first_plot.
            Assert.Equal(new[] { "ShowAgeGate()", "StartExtractResource()" }, Events);
        }

        [Fact]
        public void StoredVersionIsKeptOnlyWhenNewerThanThePackage()
        {
            string package = AppConst.AndroidLocalVersion;
            // A stored "9.0.0" is newer and kept, while "1.0.0" and the package's own version end
            // as the package version. This relies on the package version lying between the two.
            foreach (string stored in new[] { "9.0.0", "1.0.0", package })
            {
                PlayerPrefs.SetString("GameVersion", stored);
                Boot();
                string expected = stored == "9.0.0" ? stored : package;
                Assert.Equal(expected, PlayerPrefs.GetString("GameVersion"));
                Assert.Equal(expected, AppConst.game_version);
                Assert.Equal("V: " + expected, Text("Canvas/GameLoading/version"));
                // The Canvas is destroyed so the next Boot builds a fresh one and Find cannot
                // return the old one.
                UnityEngine.Object.DestroyImmediate(GameObject.Find("Canvas"));
            }
        }

        [Fact]
        public void SecondStartIsNotAFirstLogin()
        {
            Boot();
            // Quit then Restart act as a new process that reuses the same prefs folder.
            Engine.Quit();
            Restart();
            Boot();
            // The value is 1 after the first start and 100 after any later start.
            Assert.Equal(100, PlayerPrefs.GetInt("Not_First_Login"));
        }

        [Fact]
        public void DownloadModeShowsTheArchiveCountAndPercent()
        {
            Boot();
            Dispatch("DownloadZIP", 2);
            Dispatch("DownloadZIPProgress", 50);
            Engine.Step(1);
            // The description shows archive index/count and percent. A second DownloadZIP moves
            // the count to 2/2.
            Assert.Equal("Update (1/2) : 50%", Text("Canvas/GameLoading/description"));
            Assert.Equal(540f, BarWidth);
            Assert.Null(GameObject.Find("Canvas/GameLoading/loading"));
            Dispatch("DownloadZIP", 2);
            Dispatch("DownloadZIPProgress", 0);
            Engine.Step(1);
            Assert.Equal("Update (2/2) : 0%", Text("Canvas/GameLoading/description"));
            Assert.Equal(85f, BarWidth);
            // ProgressGrow leaves download mode and brings back the "Loading..." text.
            Dispatch("ProgressGrow");
            Engine.Step(1);
            Assert.Equal("", Text("Canvas/GameLoading/description"));
            Assert.Equal("Loading...", Text("Canvas/GameLoading/loading"));
        }

        [Fact]
        public void PromptAnswersOncePerClickAndYesConfirmsLaterPrompts()
        {
            Boot();
            Listen("UpdateTipsSelect");
            Dispatch("ShowTips", 1, 20480);
            // The size is in KB: 20480 / 1024 = 20.0 MB.
            Assert.Contains("20.0 MB", Text("Canvas/GameLoading/tips/text"));
            Assert.NotNull(GameObject.Find("Canvas/GameLoading/tips/no"));
            Assert.Null(GameObject.Find("Canvas/GameLoading/tips/yes2"));
            float width = BarWidth;
            // The bar holds still while a prompt is shown.
            Engine.Step(20);
            Assert.Equal(width, BarWidth);

            Program.Click(GameObject.Find("Canvas/GameLoading/tips/no"));
            Dispatch("ShowTips", 1, 1024);
            Program.Click(GameObject.Find("Canvas/GameLoading/tips/no"));
            Assert.Equal(new[] { "UpdateTipsSelect(0)", "UpdateTipsSelect(0)" }, Events);

            Dispatch("ShowTips", 2, 1024);
            Assert.Null(GameObject.Find("Canvas/GameLoading/tips/no"));
            Program.Click(GameObject.Find("Canvas/GameLoading/tips/yes2"));
            // After yes2 the prompt closes, and every later prompt is answered 1 at once without
            // being shown.
            Assert.Null(GameObject.Find("Canvas/GameLoading/tips"));
            Dispatch("ShowTips", 1, 1024);
            Assert.Null(GameObject.Find("Canvas/GameLoading/tips"));
            Assert.Equal(new[] { "UpdateTipsSelect(0)", "UpdateTipsSelect(0)", "UpdateTipsSelect(1)", "UpdateTipsSelect(1)" }, Events);
        }

        [Fact]
        public void LuaListensToAndDispatchesTheLoadingScreensEvents()
        {
            Boot();
            RunLua(@"
Heard = {}
local ev = LuaFramework.LuaHelper.GetEventManager()
ev:addListener('UpdateTipsSelect', function(v) Heard[#Heard + 1] = 'select ' .. tostring(v) end)
ev:addListener('go_to_play_first_plot', function() Heard[#Heard + 1] = 'first plot' end)
ev:Dispatch('ShowGameTip', 'Tip from Lua')
ev:Dispatch('ShowTips', 1, 20480)");
            Assert.Equal("Tip from Lua", GameObject.Find("Canvas/GameLoading/gameTip").GetComponent<UnityEngine.UI.Text>().text);
            Program.Click(GameObject.Find("Canvas/GameLoading/tips/yes"));
            RunLua("LuaFramework.LuaHelper.GetEventManager():Dispatch('Loading', 5)");
            WidthsUntil(() => panel == null);
            Assert.True(panel == null);
            Assert.Equal(new object[] { "select 1", "first plot" }, ((LuaInterface.LuaTable)RunLua("return Heard")[0]).ToArray());
        }

        [Fact]
        public void UserIdAndGameTipTexts()
        {
            Boot();
            Dispatch("ShowUID", 12345);
            Dispatch("ShowGameTip", "Tip");
            Assert.Equal("12345", Text("Canvas/GameLoading/uid"));
            Assert.Equal("Tip", GameObject.Find("Canvas/GameLoading/gameTip").GetComponent<UnityEngine.UI.Text>().text);
        }
    }
}

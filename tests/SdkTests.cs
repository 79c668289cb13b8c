/*
 * Exercises the platform bridge singleton from C# and from Lua. It checks each result against the
 * values the bridge returns and against the ordered call log on UnityPlayer.currentActivity. Most
 * tests build the SDK scene through Start and advance time with Engine.Step. Others call the
 * bridge directly, or switch Application.platform to see the bridge answer without the device. The
 * rest drive FacebookManager through FacebookStandIn, read the birth-year list and news icon, and
 * run Lua chunks that schedule notifications. Lua runs either through RunLua or by writing a chunk
 * to PrefsDir and passing it to LuaManager.DoFile.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using AndroidDevice;
using Example;
using Facebook.Unity;
using LuaFramework;
using LuaInterface;
using SuperScrollView;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>J9-J13: the native SDK bridge on the device stand-in, the ad button, the
    /// birth-year list, the news icon, Facebook and local notifications from Lua.</summary>
    public class SdkTests : Fresh
    {
        /// <summary>
        /// Looked up on every access, so each use goes through GetInstance rather than a held
        /// reference.
        /// </summary>
        static Lua2CSCallPlatform Sdk { get { return Lua2CSCallPlatform.GetInstance(); } }
        /// <summary>
        /// The activity the bridge forwards to; its calls list records each forwarded call as
        /// name(args) in order, and tests compare it whole, so both order and argument formatting
        /// matter.
        /// </summary>
        static Activity Device { get { return UnityPlayer.currentActivity; } }

        /// <summary>
        /// Builds the SDK scene and runs one frame, after which the ad, purchase and Facebook
        /// managers checked in the first test are registered.
        /// </summary>
        static void Start()
        {
            SdkScene.Build();
            Engine.Step(1);
        }

        /// <summary>
        /// Evaluates a Lua table constructor and takes its first return value; "'vip'" gives
        /// {'vip'} and an empty string gives an empty table.
        /// </summary>
        static LuaTable Table(LuaState lua, string items) { return (LuaTable)lua.DoString("return {" + items + "}")[0]; }

        /// <summary>
        /// Reads the ListItem7 labels under path, ordered by anchored y from highest to lowest so
        /// the result reads top to bottom, e.g. 1975, 1974, 1973 on the first screen.
        /// </summary>
        static string[] Texts(string path)
        {
            return GameObject.Find(path).GetComponentsInChildren<ListItem7>()
                .OrderByDescending(i => i.GetComponent<RectTransform>().anchoredPosition.y).Select(i => i.mText.text).ToArray();
        }

        [Fact]
        public void SdkStartAddsTheManagersAndTheAdButtonPlaysAnAd()
        {
            Start();
            Assert.NotNull(AppFacade.Instance.GetManager<AdManager>(ManagerName.Ad));
            Assert.NotNull(AppFacade.Instance.GetManager<PurchaseManager>(ManagerName.Purchase));
            Assert.NotNull(AppFacade.Instance.GetManager<FacebookManager>(ManagerName.FB));
            // The click alone must forward exactly one playAd(); IsLoadAdSuccess is asserted after
            // the log check so its own logged call is not compared.
            Program.Click(GameObject.Find("SdkCanvas/SdkPanel/ADButton"));
            Assert.Equal(new[] { "playAd()" }, Device.calls);
            Assert.False(Sdk.IsLoadAdSuccess());
        }

        [Fact]
        public void PurchasesSendTheProductIdsAndNothingGrantsThem()
        {
            using LuaState lua = new LuaState();
            // Each product list is joined with '|' in the forwarded call, so the empty table
            // arrives as initBillingInfo().
            Sdk.initProductInfo(Table(lua, "'gem_s', 'gem_l'"));
            Sdk.initProductInfo(Table(lua, "'vip'"));
            Sdk.initProductInfo(Table(lua, ""));
            Sdk.buyProduct("gem_s");
            // Event fields are joined with '|' and the bool is written by C# as True.
            Sdk.addAndSendEventToO7(Table(lua, "'buy', 'g1', 'x'"), true);
            // Thirty frames run before the checks, and even then gem_s is still marked not
            // purchased on the device.
            Engine.Step(30);
            // The product list query returns an empty string and is itself logged as
            // getAllProductInfo().
            Assert.Equal(string.Empty, Sdk.getAllProductInfoList());
            Assert.Equal(new[] { "initBillingInfo(gem_s|gem_l)", "initBillingInfo(vip)", "initBillingInfo()", "buyProduct(gem_s)",
                "addAndSendEventToO7(buy|g1|x,True)", "getAllProductInfo()" }, Device.calls);
            Assert.False(Device.purchases["gem_s"]);
        }

        [Fact]
        public void EveryBridgeCallReachesTheDeviceAndReturnsItsAnswer()
        {
            // Set before the checks; the first isPassAgeGatye still reports false, and only the
            // call after sendAgeGate reports true.
            Device.ageGateAnswer = "1";
            // An empty file on disk gives the icon check one path that exists and one, with .gone
            // appended, that does not.
            string file = Path.Combine(Application.temporaryCachePath, "icon.png");
            File.WriteAllText(file, "");
            Assert.False(Sdk.isPassAgeGatye());
            Sdk.sendAgeGate(1, 1990);
            Assert.True(Sdk.isPassAgeGatye());
            Sdk.playBanner();
            Sdk.playInterstitial();
            Sdk.loadRewardAd();
            Assert.False(Sdk.IsLoadAdSuccess());
            Assert.False(Sdk.IsRequestAd());
            Sdk.changeCheckBoxAd(true);
            Sdk.testAds();
            Assert.False(Sdk.isAdTrackingDisabled());
            // Consent is passed as one '|' separated string and forwarded unchanged.
            Sdk.setGdprInfo("1|1|0");
            Assert.Equal("0", Sdk.getEprivacy());
            Assert.Equal("0", Sdk.getProvi());
            Assert.Equal(string.Empty, Sdk.getGdprConsentProvidersFromSetting());
            Sdk.setCountryCode("DE");
            // The hash passes only as exactly 40 lowercase hexadecimal characters.
            Assert.Matches("^[0-9a-f]{40}$", Sdk.getUDIDHash());
            // The logged call records only the user id, not the second argument.
            Sdk.sendGameUserIdToO7("u7", 1);
            Sdk.hadEnterLuaCode();
            Sdk.gotoURL("https://example.org/privacy");
            // Opening the manual news sets Time.timeScale to 0, as the next assertion shows.
            Sdk.openManaulNews();
            Assert.Equal(0f, Time.timeScale);
            Sdk.openAutoNews();
            Assert.Equal("0", Sdk.getAutoNewsOnReady());
            Assert.Equal("0", Sdk.getManulNewsOnReady());
            Assert.Equal(string.Empty, Sdk.getManualImagePath());
            Assert.True(Sdk.isExistManualNewsIconFile(file));
            Assert.False(Sdk.isExistManualNewsIconFile(file + ".gone"));
            // The expected log also fixes device-side names that differ from the bridge methods:
            // IsRequestAd logs checkBaseAdRequest(), isAdTrackingDisabled logs
            // getAdTrackingEnabledStatus(), hadEnterLuaCode logs enterLuaCode() and openManaulNews
            // logs openManualNews().
            Assert.Equal(new[] {
                "isPassAgeGatye()", "SendAgeGate(1,1990)", "isPassAgeGatye()", "playBanner()", "playInterstitial()", "loadRewardAd()",
                "isLoadAdSuccess()", "checkBaseAdRequest()", "changeCheckBoxAd(True)", "testAds()", "getAdTrackingEnabledStatus()",
                "setGdprInfo(1|1|0)", "getEprivacy()", "getProvi()", "getGdprConsentProvidersFromSetting()", "setCountryCode(DE)",
                "getUDIDHash()", "sendGameUserIdToO7(u7)", "enterLuaCode()", "gotoURL(https://example.org/privacy)", "openManualNews()",
                "openAutoNews()", "getAutoNewsOnReady()", "getManulNewsOnReady()", "getManualImagePath()",
                "IsExistIconFile(" + file + ")", "IsExistIconFile(" + file + ".gone)" }, Device.calls);
        }

        [Fact]
        public void OffAndroidTheBridgeGivesItsOwnValuesWithoutTheDevice()
        {
            // On the default platform createPlayId is non-zero and the same on a second call, and
            // neither it, isUnityEditor nor IOSOtherDevice adds to the log checked below.
            long id = Sdk.createPlayId();
            Assert.NotEqual(0L, id);
            Assert.Equal(id, Sdk.createPlayId());
            Assert.False(Sdk.isUnityEditor());
            Assert.False(Sdk.IOSOtherDevice());

            // On the editor platform the bridge answers itself: playAd and buyProduct forward
            // nothing, the hash is empty, the age gate and icon checks pass even for a missing
            // file, and the call log stays empty.
            Application.platform = RuntimePlatform.WindowsEditor;
            Sdk.playAd();
            Sdk.buyProduct("gem_s");
            Assert.Equal("0", Sdk.getEprivacy());
            Assert.Equal(string.Empty, Sdk.getUDIDHash());
            Assert.True(Sdk.isPassAgeGatye());
            Assert.True(Sdk.isExistManualNewsIconFile("/nowhere.png"));
            Assert.False(Sdk.IsRequestAd());
            Assert.True(Sdk.isNotificationOpen());
            Assert.Equal(1, Sdk.GetO7SDKInitState());
            Assert.Empty(Device.calls);

            // On iPhone the IOSOtherDevice result follows SystemInfo.deviceModel alone: one model
            // string gives false, the other true.
            Application.platform = RuntimePlatform.IPhonePlayer;
            SystemInfo.deviceModel = "iPhone9,1";
            Assert.False(Sdk.IOSOtherDevice());
            SystemInfo.deviceModel = "iPhone11,2";
            Assert.True(Sdk.IOSOtherDevice());
        }

        [Fact]
        public void FacebookReportsEachOutcomeOnFacebookResult()
        {
            // The loading scene's first frame supplies the FacebookManager; Listen records each
            // FacebookResult dispatch into Events as a formatted string.
            LoadingScene.Build();
            Engine.Step(1);
            Listen("FacebookResult");
            FacebookManager fb = AppFacade.Instance.GetManager<FacebookManager>(ManagerName.FB);
            // Logging in before initialisation reports an Error whose text comes from the Facebook
            // SDK.
            fb.FBLogin();
            Engine.Step(3);
            Assert.Equal("FacebookResult(Error,Facebook object is not yet loaded. Did you call FB.Init()?)", Events.Single());
            Events.Clear();

            // Three calls while logged out produce only the two events listed, in this order.
            fb.FBLogin();
            fb.FBInvite();
            fb.FBGetFriends();
            Engine.Step(1);
            Assert.False(fb.IsLoggedIn());
            Assert.Equal(new[] { "FacebookResult(Cancelled,True)", "FacebookResult(Error,User is not logged in)" }, Events);
            Events.Clear();

            // Once FacebookStandIn has a user, login reports raw JSON with user_id 42, the request
            // reports a request field, and the friends query an empty data list.
            FacebookStandIn.LogInUser("42", "Ann");
            fb.FBLogin();
            fb.FBRequest("7,8");
            fb.FBGetFriends();
            Engine.Step(1);
            Assert.True(fb.IsLoggedIn());
            Assert.Equal(3, Events.Count);
            Assert.StartsWith("FacebookResult(RawResult,{\"user_id\":\"42\"", Events[0]);
            Assert.StartsWith("FacebookResult(RawResult,{\"request\":\"1\"", Events[1]);
            Assert.StartsWith("FacebookResult(FriendsData,{\"data\":[]", Events[2]);
            // The recipient string "7,8" is split on commas into two ids for the single request
            // sent.
            Assert.Equal(new[] { "7", "8" }, FacebookStandIn.Sent.Single().to);
            fb.FBLogout();
            Assert.False(fb.IsLoggedIn());

            Events.Clear();
            // HandleResult is private, so it is reached by reflection to pass a null result, which
            // is reported as NullResponse with no value.
            typeof(FacebookManager).GetMethod("HandleResult", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fb, new object[] { null });
            Assert.Equal(new[] { "FacebookResult(NullResponse)" }, Events);
        }

        [Fact]
        public void LuaBuysShowsAdsAndNewsAndAsksFacebookThroughTheBridge()
        {
            Start();
            Engine.Step(2);
            // Clears the calls made during scene start so only those from the Lua chunk are
            // compared.
            Device.calls.Clear();
            object[] r = RunLua(@"
Fb = {}
LuaFramework.LuaHelper.GetEventManager():addListener('FacebookResult', function(kind, value) Fb[#Fb + 1] = kind .. ':' .. tostring(value) end)
local sdk = Lua2CSCallPlatform.GetInstance()
sdk:initProductInfo({'gem_s', 'gem_l'})
sdk:buyProduct('gem_s')
sdk:playAd()
sdk:setGdprInfo('1|1|0')
sdk:openManaulNews()
local scale = UnityEngine.Time.timeScale
UnityEngine.Time.timeScale = 1
local fb = UnityEngine.GameObject.Find('GameManager'):GetComponent('FacebookManager')
fb:FBLogin() fb:FBRequest('7,8') fb:FBGetFriends()
return sdk:getAllProductInfoList(), sdk:IsLoadAdSuccess(), sdk:getEprivacy(), scale, sdk:createPlayId() == sdk:createPlayId(),
    sdk:isExistManualNewsIconFile('/nowhere.png'), fb:IsLoggedIn()");
            // Three frames let the Facebook results reach the Lua listener before its table is
            // read.
            Engine.Step(3);
            // Lua numbers come back as double, so the captured time scale is 0.0; the icon check
            // is asked of the device, as the log shows, and comes back false.
            Assert.Equal(new object[] { "", false, "0", 0.0, true, false, false }, r);
            Assert.False(Device.purchases["gem_s"]);
            // createPlayId and the Facebook calls add nothing to the device log; the queries in
            // the return list appear once each, in the order Lua evaluated them.
            Assert.Equal(new[] { "initBillingInfo(gem_s|gem_l)", "buyProduct(gem_s)", "playAd()", "setGdprInfo(1|1|0)", "openManualNews()",
                "getAllProductInfo()", "isLoadAdSuccess()", "getEprivacy()", "IsExistIconFile(/nowhere.png)" }, Device.calls);
            // The listener joins kind and value with ':', and Lua's tostring writes true in lower
            // case, unlike the C# True seen earlier.
            Assert.Equal(new object[] { "Cancelled:true", "Error:User is not logged in" }, ((LuaTable)RunLua("return Fb")[0]).ToArray());
        }

        [Fact]
        public void BirthYearListShowsTheYearsAndReportsThePick()
        {
            Start();
            // The list opens at 1975 with page 56 selected.
            InitListView list = GameObject.Find("SdkCanvas/SdkPanel/BirthYear").GetComponent<InitListView>();
            Assert.Equal(new[] { "1975", "1974", "1973" }, Texts("SdkCanvas/SdkPanel/BirthYear/Content"));
            Assert.Equal(56, list.CurSelectedPage);
            // A move over 0.5 seconds needs frames to run; afterwards the middle row shows the
            // placeholder "- - - -" between 1971 and 1970, with page 52 selected.
            list.MovePanelToItemIndex(50, 1, 0.5f);
            Engine.Step(20);
            Assert.Equal(new[] { "1971", "- - - -", "1970" }, Texts("SdkCanvas/SdkPanel/BirthYear/Content"));
            Assert.Equal(52, list.CurSelectedPage);
            // A zero-duration move applies without stepping; at item 101 the list wraps, so 2019
            // follows 1920, with page 1 selected.
            list.MovePanelToItemIndex(101, 1, 0);
            Assert.Equal(new[] { "1921", "1920", "2019" }, Texts("SdkCanvas/SdkPanel/BirthYear/Content"));
            Assert.Equal(1, list.CurSelectedPage);
        }

        [Fact]
        public void NewsIconShowsTheStoredImageAfterOneDownload()
        {
            Start();
            Image icon = GameObject.Find("SdkCanvas/SdkPanel/NewsIcon").GetComponent<Image>();
            // The icon loads over frames, so the test waits for a sprite, then runs 30 more to
            // confirm only one "the image width" message is logged and the width is 1.
            Assert.True(WaitFor(() => icon.sprite != null));
            Engine.Step(30);
            Assert.Equal(1, icon.sprite.texture.width);
            Assert.Single(Debug.Messages, m => m.StartsWith("the image width"));

            Sprite first = icon.sprite;
            // Pointing the stored path at a missing file makes the loader log one error while the
            // sprite already shown stays the same object.
            PlayerPrefs.SetString("O7_IMG_PATH", Path.Combine(Application.temporaryCachePath, "gone.png"));
            Assert.True(WaitFor(() => Debug.Messages.Any(m => m.StartsWith("THE ERROR"))));
            Engine.Step(30);
            Assert.Same(first, icon.sprite);
            Assert.Single(Debug.Messages, m => m.StartsWith("THE ERROR RESOH IS : Couldn't open file"));
        }

        [Fact]
        public void LuaSchedulesAndCancelsNotificationsThroughTheWrap()
        {
            LoadingScene.Build();
            Engine.Step(1);
            // The chunk is written to a file and run through LuaManager.DoFile; later steps
            // overwrite the same file to run each new chunk.
            string chunk = Path.Combine(PrefsDir, "notify.lua");
            File.WriteAllText(chunk, @"
local white = {r = 1, g = 1, b = 1, a = 1}
LocalNotification.CreateChannel('daily', 'Daily', 'Daily gifts', white)
Ids = {LocalNotification.SendNotification(7, 60000, 'Gift', 'Your gift is ready', white, true),
    LocalNotification.SendRepeatingNotification(8, 1000, 2000, 'Back', 'Come back', white, true)}");
            AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua).DoFile(chunk);
            // The channel is stored under its id with the description given in Lua.
            Assert.Equal("Daily gifts", LocalNotification.Channels["daily"].description);
            Assert.Equal(new[] { 7, 8 }, LocalNotification.Pending.Select(n => n.id));
            Assert.Equal("Your gift is ready", LocalNotification.Pending[0].message);
            // The interval passed as 2000 is stored as 2.
            Assert.Equal(2f, LocalNotification.Pending[1].repeatInterval);

            // After 40 frames only notification 8, with delay 1000 against 60000, has been shown.
            Engine.Step(40);
            Assert.Equal(new[] { 8 }, LocalNotification.Shown.Select(n => n.id));
            // Cancelling id 7 leaves 8 pending.
            File.WriteAllText(chunk, "LocalNotification.CancelNotification(7)");
            AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua).DoFile(chunk);
            Assert.Equal(new[] { 8 }, LocalNotification.Pending.Select(n => n.id));
            // Clearing empties both the pending and the shown lists.
            File.WriteAllText(chunk, "LocalNotification.ClearNotifications()");
            AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua).DoFile(chunk);
            Assert.Empty(LocalNotification.Pending);
            Assert.Empty(LocalNotification.Shown);
        }
    }
}

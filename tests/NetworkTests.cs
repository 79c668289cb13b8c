using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Example;
using GameServer;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace Tests
{
    /// <summary>J2-J5: messages, statistics, downloads and socket dispatch through the managers the
    /// boot adds, against the game-server stand-in on 127.0.0.1.</summary>
    public class NetworkTests : Fresh
    {
        readonly StandInServer server;
        readonly NetworkManager net;

        public NetworkTests()
        {
            server = Server.Start(Path.Combine(PrefsDir, "www"));
            LoadingScene.Build();
            Assert.True(Engine.RunUntil(() => GameManager.initialize, 300) || WaitFor(() => GameManager.initialize));
            net = LuaHelper.GetNetManager();
            LuaHelper.GetDataManager().SaveString("Suser_Id", "s1");
        }

        List<StandInServer.Request> Posts { get { return server.Requests.Where(r => r.Method == "POST").ToList(); } }

        public override void Dispose() { server.Dispose(); base.Dispose(); }

        static Dictionary<string, string> Form(string body)
        {
            return body.Split('&').Select(p => p.Split('=')).ToDictionary(p => WebUtility.UrlDecode(p[0]), p => WebUtility.UrlDecode(p[1]));
        }

        [Fact]
        public void DirectMessageGoesToTheListedWebServerWithTheHeaders()
        {
            Assert.Equal(server.BaseUrl + "game", AppConst.WebServerUrl);
            string got = null;
            net.sendMessageString("{\"cmd\":1}", s => got = s, 1);
            Assert.True(WaitFor(() => got != null));
            Assert.Equal("{\"cmd\":1}", got);
            StandInServer.Request r = Posts.Last();
            Assert.Equal("/game", r.PathAndQuery);
            Assert.Equal(SystemInfo.deviceUniqueIdentifier, r.Headers["X-Did"]);
            Assert.Equal("s1", r.Headers["X-Suid"]);
            Assert.Equal("1.0.1", r.Headers["X-Ver"]);
            Assert.Equal(1, net.CommandOrder);
        }

        [Fact]
        public void QueuedMessagesGoAsOneBatchAtMostEveryFiveSecondsAndSetTheServerTime()
        {
            net.setOffTime("0");
            List<string> answers = new List<string>();
            net.sendMessageString("{\"a\":1}", answers.Add, 0);
            net.sendMessageString("{\"b\":2}", answers.Add, 0);
            Assert.True(WaitFor(() => answers.Count == 1));
            Assert.Single(Posts);
            Assert.Equal("[{\"a\":1},{\"b\":2}]", Form(answers[0])["data"]);
            Assert.True(System.Math.Abs(net.offTime) <= 2);
            Assert.True(System.Math.Abs(net.getServerTime() - Util.GetTime() / 1000) <= 2);

            float sentAt = Time.time;
            net.sendMessageString("{\"c\":3}", answers.Add, 0);
            Assert.True(WaitFor(() => answers.Count == 2));
            Assert.True(Time.time - sentAt >= 4.5f);
            Assert.Equal(2, Posts.Count);
            // Once answered, the requests are disposed and leave the frame updates to the client.
            Engine.Step(160);
            System.Delegate update = (System.Delegate)typeof(CommunicationManager).GetField("SceneUpdate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            Assert.Single(update.GetInvocationList());
        }

        [Fact]
        public void EmptyUrlServerErrorAndRefusedConnectionAllAnswerTheErrorCode()
        {
            const string err = "{\"err_code\":\"10001\"}";
            List<string> answers = new List<string>();
            server.PostStatus = 500;
            net.sendMessageString("{}", answers.Add, 0);
            Assert.True(WaitFor(() => answers.Count == 1));
            server.Stop();
            net.sendMessageString("{}", answers.Add, 1);
            Assert.True(WaitFor(() => answers.Count == 2));
            typeof(AppConst).GetField("webServerUrl", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, "");
            net.sendMessageString("{}", answers.Add, 0);
            net.sendMessageString("{}", answers.Add, 1);
            Assert.Equal(new[] { err, err, err, err }, answers);
        }

        [Fact]
        public void LuaExceptionAndStatisticsPostTheirForms()
        {
            net.sendLuaException("boom");
            Assert.True(WaitFor(() => Posts.Count == 1));
            Assert.Equal("/stat?r=statistic/unusual", Posts[0].PathAndQuery);
            Assert.Equal("boom", Form(Posts[0].BodyText)["data"]);

            DataCountRequest dcr = AppFacade.Instance.GetManager<DataCountRequest>(ManagerName.DCR);
            List<DownloadHandler> got = new List<DownloadHandler>();
            List<string> texts = new List<string>();
            System.Action<DownloadHandler> cb = h => { got.Add(h); texts.Add(h?.text); };
            dcr.Post1(AppConst.DataCountUrl, dcr.createHeader("X-Game", "g1"), cb, "event", "login", "n", "2");
            Assert.True(WaitFor(() => got.Count == 1));
            Assert.Equal("login", Form(texts[0])["event"]);
            Assert.Equal("g1", Posts.Last().Headers["X-Game"]);

            LuaFunction make = (LuaFunction)AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua).CallFunction("load", "return { level = 3 }")[0];
            dcr.Post2(AppConst.DataCountUrl, null, make.Invoke<LuaTable>(), cb);
            Assert.True(WaitFor(() => got.Count == 2));
            Assert.Equal("3", Form(texts[1])["level"]);

            server.PostStatus = 500;
            dcr.Post(AppConst.DataCountUrl, null, DataCountRequest.createForm("k", "v"), cb);
            Assert.True(WaitFor(() => got.Count == 3));
            Assert.Null(got[2]);
        }

        [Fact]
        public void DownloadWritesTheFileBeforeSuccessAndAMissingFileFailsAfterRetries()
        {
            File.WriteAllBytes(Path.Combine(server.Folder, "res.zip"), new byte[200000]);
            List<object> progress = new List<object>();
            LuaHelper.GetEventManager().addListener("DownloadZIPProgress", a => progress.Add(a[0]));
            WebClientManager web = AppFacade.Instance.GetManager<WebClientManager>(ManagerName.webclient);
            string target = Path.Combine(PrefsDir, "res.zip");
            NotiData ok = null, failed = null;
            bool existedOnSuccess = false;
            web.StartDownloadFile(server.BaseUrl + "res.zip", target, d => { ok = d; existedOnSuccess = File.Exists(target); }, 200, d => failed = d);
            Assert.True(WaitFor(() => ok != null));
            Assert.True(existedOnSuccess);
            Assert.Equal(200000, new FileInfo(target).Length);
            Assert.Equal(100, progress.Last());
            Assert.Equal("UpdateDownload", ok.evName);

            web.StartDownloadFile(server.BaseUrl + "missing.zip", target, d => ok = d, 200, d => failed = d);
            Assert.True(WaitFor(() => failed != null));
            Assert.Equal(target, failed.evParam);
            Assert.Equal(3, server.Requests.Count(r => r.PathAndQuery == "/missing.zip"));

            // A failed attempt that the coroutine sees before Update (held off here) is no success.
            string other = Path.Combine(PrefsDir, "other.zip");
            ok = failed = null;
            web.enabled = false;
            web.StartDownloadFile(server.BaseUrl + "missing.zip", other, d => ok = d, 200, d => failed = d);
            System.Reflection.FieldInfo www = typeof(WebClientManager).GetField("www", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Assert.True(WaitFor(() => www.GetValue(web) == null || ((WWW)www.GetValue(web)).isDone));
            Engine.Step(1);
            Assert.Null(ok);
            Assert.False(File.Exists(other));
            web.enabled = true;
            Assert.True(WaitFor(() => failed != null));
        }

        [Fact]
        public void LuaSendsMessagesDownloadsPostsStatisticsAndHearsTheSocket()
        {
            Assert.Equal(true, RunLua("return Network ~= nil")[0]);
            File.WriteAllBytes(Path.Combine(server.Folder, "res.zip"), new byte[20000]);
            string target = Path.Combine(PrefsDir, "res.zip").Replace('\\', '/');
            RunLua(@"
Got = {}
LuaFramework.LuaHelper.GetNetManager():sendMessageString('{""cmd"":1}', function(s) Got.direct = s end, 1)");
            Assert.True(WaitFor(() => RunLua("return Got.direct")[0] != null));
            RunLua(@"
local net = LuaFramework.LuaHelper.GetNetManager()
local go = UnityEngine.GameObject.Find('GameManager')
net:setOffTime('0')
net:sendMessageString('{""a"":1}', function(s) Got.queued = s end, 0)
net:sendMessageString('{""b"":2}', function(s) Got.second = s end, 0)
LuaFramework.LuaHelper.GetEventManager():addListener('DownloadZIPProgress', function(p) Got.progress = p end)
go:GetComponent('WebClientManager'):StartDownloadFile('" + server.BaseUrl + @"res.zip', '" + target + @"',
    function(d) Got.file = d.evName .. ' ' .. d.evParam end, 200, function(d) Got.failed = d.evParam end)
local dcr = go:GetComponent('DataCountRequest')
dcr:Post1(LuaFramework.AppConst.DataCountUrl, dcr:createHeader('X-Game', 'g1'), function(h) Got.stats = h.text end, 'event', 'login')
LuaFramework.NetworkManager.AddEvent(7, nil)");
            Assert.True(WaitFor(() => RunLua("return Got.queued and Got.file and Got.stats")[0] != null));
            object[] got = RunLua("return Got.direct, Got.queued, Got.second, Got.progress, Got.file, Got.failed, Got.stats");
            Assert.Equal("{\"cmd\":1}", got[0]);
            Assert.Equal("[{\"a\":1},{\"b\":2}]", Form((string)got[1])["data"]);
            Assert.Equal(new object[] { null, 100.0, "UpdateDownload " + target, null, "event=login" }, got[2..7]);
            Assert.True(System.Math.Abs(net.offTime) <= 2);
            Assert.Equal(20000, new FileInfo(target).Length);
            Assert.Equal("g1", Posts.Single(p => p.PathAndQuery == "/stat").Headers["X-Game"]);
            Assert.Contains("Network.OnSocket\t7\tnil", Debug.Messages);
        }

        [Fact]
        public void OtherValueIsTheLowerCaseMd5Hex()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", net.GetOtherValue("abc"));
        }

        [Fact]
        public void SendMessagePostsTheBytesToTheSocketSettingAndAnswersTheCallback()
        {
            System.Uri uri = new System.Uri(server.BaseUrl);
            AppConst.SocketAddress = uri.Host;
            AppConst.SocketPort = uri.Port;
            byte[] got = null, got2 = null;
            net.SendMessage(new byte[] { 1, 2, 3 }, b => got = b);
            net.SendMessage(new byte[] { 5 }, b => got2 = b);
            Assert.True(WaitFor(() => got != null && got2 != null));
            Assert.Equal(new byte[] { 1, 2, 3 }, got);
            Assert.Equal(new byte[] { 5 }, got2);
        }
    }
}

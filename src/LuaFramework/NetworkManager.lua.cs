/*
 * Bridges a Lua-driven game to its servers over HTTP through three routes: JSON strings posted to
 * the web server URL from GameManager, raw bytes posted to the socket address, and Lua exception
 * reports posted as a form. Replies and failures reach the caller through the NET_EVENT callback,
 * which each sendMessageString call replaces, so a response is handed to whichever callback was
 * stored last. Byte events queued by AddEvent from any thread are drained in Update and forwarded
 * to AppFacade. Server time is tracked as an offset from the local clock, set from an X-Time
 * response header or through setOffTime.
 */
using BestHTTP;
using BestHTTP.SignalR.Hubs;
using F;
using LuaInterface;
using Network;
using Network.NetModel;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace LuaFramework
{
    public class NetworkManager : Manager
    {

        /// <summary>
        /// Created in Init from the UnityCommunicationManager on this GameObject; its Error event
        /// reports failures through NET_EVENT.
        /// </summary>
        private HttpClient httpClient;
        public const string NET_MESSAGE_EVENT = "NET_MESSAGE";
        /// <summary>
        /// Starts as the device identifier in Start; pushUUID can replace it, and it is sent as the
        /// X-Did header.
        /// </summary>
        private string UUID;
        private bool isDowndLoading = false;
        private bool isEnterUnity = false;
        private static readonly object m_lockObject = new object();
        /// <summary>
        /// AddEvent may be called from other threads, so it enqueues and Update dequeues only while
        /// holding m_lockObject.
        /// </summary>
        private static Queue<KeyValuePair<int, ByteBuffer>> mEvents = new Queue<KeyValuePair<int, ByteBuffer>>();

        /// <summary>
        /// Set to true by setGameState; nothing in this class sets it back to false.
        /// </summary>
        private bool hadExitGame = false;

        /// <summary>
        /// Created in Awake before Init, so AddMessageEvent and Dispatch only work once Awake has
        /// run.
        /// </summary>
        F.events.EventManager NET_EVENT_BROADCAST;

        protected List<Action<string, object>> callbackList = new List<Action<string, object>>();

        /// <summary>
        /// Every error path and GetResponse report through this delegate rather than through a
        /// per-request callback.
        /// </summary>
        public Action<string> NET_EVENT { get; set; }

        public bool getGameExit()
        {
            return this.hadExitGame;
        }

        public void setGameState()
        {
            this.hadExitGame = true;
        }

        public bool DowndLoading
        {
            get { return isDowndLoading; }
            set { isDowndLoading = value; }
        }

        public bool EnterUnity
        {
            get { return isEnterUnity; }
            set { isEnterUnity = value; }
        }

        /// <summary>
        /// Local seconds minus server seconds; getServerTime subtracts it from the local clock.
        /// </summary>
        public int offTime { get; set; }//偏移时间

        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="fun"></param>
        public void AddMessageEvent(F.events.EventManager.ManyParamsAction fun)
        {
            this.NET_EVENT_BROADCAST.addListener(NET_MESSAGE_EVENT, fun);
        }

        public void Dispatch(LuaTable t)
        {
            this.NET_EVENT_BROADCAST.Dispatch(NET_MESSAGE_EVENT, new object[] { t });
        }

        private void httpClient_Error(object sender, HttpRequestErrorEventArgs e)
        {
            Debug.Log("net call Log:net exception .............. " + e.ResponseText);
            // Failures carry this fixed JSON payload, the same one GetResponse and
            // sendMessageString use, so Lua sees one error shape.
            string exceptField = "{\"err_code\":\"10001\"}";
            if (this.NET_EVENT != null)
            {
                this.NET_EVENT(exceptField);
            }
        }

        void Start()
        {
            this.UUID = string.Empty;
            try
            {
                this.UUID = SystemInfo.deviceUniqueIdentifier;
            }
            catch (Exception ex)
            {
                this.UUID = SystemInfo.deviceUniqueIdentifier;
            }

        }




        /// <summary>
        /// 初始化
        /// </summary>
        void Awake()
        {
            // Must exist before Init, since listeners may be added as soon as the component is
            // awake.
            this.NET_EVENT_BROADCAST = new F.events.EventManager();

            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Init()
        {
            this.httpClient = UnityCommunicationManager.CreateInstance(gameObject).GetHttpClient();
            httpClient.Error += new EventHandler<HttpRequestErrorEventArgs>(httpClient_Error);
            // Command numbering restarts at 0 whenever the component initialises.
            this.CommandOrder = 0;

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void OnInit()
        {
            CallMethod("Start");
        }

        /// <summary>
        /// 注销服务器
        /// </summary>
        public void Unload()
        {
            CallMethod("Unload");
        }

        /// <summary>
        /// 执行Lua方法
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public object[] CallMethod(string func, params object[] args)
        {
            // Forwards to the Lua "Network" module; OnInit calls its "Start" and Unload calls its
            // "Unload".
            return Util.CallMethod("Network", func, args);
        }

        /// <summary>
        /// Static so that code with no manager reference, including other threads, can post events;
        /// the lock matches the one Update takes on Dequeue.
        /// </summary>
        public static void AddEvent(int _event, ByteBuffer data)
        {
            lock (m_lockObject)
            {
                mEvents.Enqueue(new KeyValuePair<int, ByteBuffer>(_event, data));
            }
        }
        /// <summary>
        /// Each frame, empties the queue one item at a time, taking the lock for each Dequeue and
        /// sending every event to AppFacade as DISPATCH_MESSAGE, in arrival order.
        /// </summary>
        void Update()
        {
            if (mEvents.Count > 0)
            {
                while (mEvents.Count > 0)
                {
                    KeyValuePair<int, ByteBuffer> _event;
                    lock (m_lockObject) _event = mEvents.Dequeue();
                    AppFacade.Instance.SendMessageCommand(NotiConst.DISPATCH_MESSAGE, _event);
                }
            }
        }
        /// <summary>
        /// 加密右边的值，保存到右边
        /// </summary>
        /// <param name="sDataIn"></param>
        /// <returns></returns>
        public string GetOtherValue(String sDataIn)
        {
            // Returns the lowercase hex MD5 of the UTF-8 text: 16 hash bytes become 32 characters.
            MD5CryptoServiceProvider m5 = new MD5CryptoServiceProvider();
            byte[] inputBye;
            byte[] outputBye;
            inputBye = Encoding.UTF8.GetBytes(sDataIn);
            outputBye = m5.ComputeHash(inputBye);
            m5.Clear();
            string sDataMd5 = "";
            for (int i = 0; i < outputBye.Length; i++)
            {
                // A one-byte array gives two uppercase hex digits with no dash, so 0xAB becomes
                // "AB", later lowered to "ab".
                sDataMd5 += BitConverter.ToString(new byte[] { outputBye[i] });
            }
            return sDataMd5.ToLower();
        }

        /// <summary>
        /// 获得加密字符串前缀
        /// </summary>
        /// <returns></returns>
        public string GetValuePrefix()
        {
            return "YOUR_VALUE_PREFIX";
        }

        /// <summary>
        /// Posts the raw bytes to the socket address and port over plain HTTP; the callback gets
        /// the response body on success and null when there is no response or the status is not a
        /// success.
        /// </summary>
        public void SendMessage(byte[] bytes, System.Action<byte[]> callBack)
        {
            HTTPRequest request = new HTTPRequest(new Uri("http://" + AppConst.SocketAddress + ":" + AppConst.SocketPort), HTTPMethods.Post,
                (req, resp) => callBack(resp != null && resp.IsSuccess ? resp.Data : null));
            request.RawData = bytes;
            request.Send();
        }

        /// <summary>
        /// Only Finished with a success status passes the body text to NET_EVENT; error, abort and
        /// both timeout states send the error payload, and any other state does nothing.
        /// </summary>
        private void GetResponse(HTTPRequest req, HTTPResponse resp)
        {
            switch (req.State)
            {
                // The request finished without any problem.
                case HTTPRequestStates.Finished:
                    if (resp.IsSuccess)
                    {
                        Debug.Log("net call Log: sever respose message to client" + resp.DataAsText + ", currentTime = " + getServerTime() + ",response Time is " + Util.GetTime() / 1000);
                        this.NET_EVENT(resp.DataAsText);
                    }
                    else
                    {
                        Debug.LogWarning(string.Format("Request finished Successfully, but the server sent an error. Status Code: {0}-{1} Message: {2}",
                                                    resp.StatusCode,
                                                    resp.Message,
                                                    resp.DataAsText));
                        Debug.Log("net call Log: " + string.Format("Request finished Successfully, but the server sent an error. Status Code: {0}-{1} Message: {2}",
                                                    resp.StatusCode,
                                                    resp.Message,
                                                    resp.DataAsText));
                        this.NET_EVENT("{\"err_code\":\"10001\"}");
                    }
                    break;

                // The request finished with an unexpected error. The request's Exception property may contain more info about the error.
                case HTTPRequestStates.Error:
                    Debug.Log("net call Log: " + "Request Finished with Error!" + (req.Exception != null ? (req.Exception.Message + "\n" + req.Exception.StackTrace) : "No Exception"));
                    this.NET_EVENT("{\"err_code\":\"10001\"}");
                    break;

                // The request aborted, initiated by the user.
                case HTTPRequestStates.Aborted:
                    Debug.LogWarning("Request Aborted!");
                    Debug.Log("net call Log: " + "Request Aborted!");
                    this.NET_EVENT("{\"err_code\":\"10001\"}");
                    break;

                // Ceonnecting to the server is timed out.
                case HTTPRequestStates.ConnectionTimedOut:
                    Debug.Log("net call Log: " + "Connection Timed Out!");
                    this.NET_EVENT("{\"err_code\":\"10001\"}");
                    break;

                // The request didn't finished in the given time.
                case HTTPRequestStates.TimedOut:
                    Debug.Log("net call Log: " + "Processing the request Timed Out!");
                    this.NET_EVENT("{\"err_code\":\"10001\"}");
                    break;
            }

        }

        public int CommandOrder { get; set; }


        /// <summary>
        /// Only previews the next number; CommandOrder itself is raised in sendMessageString when
        /// flag is 1.
        /// </summary>
        public int getNextCmdOrder()
        {
            return CommandOrder + 1;
        }

        // send GameServer require data to WebServer 
        public void sendMessageString(string messageContent, Action<string> callback, int flag)
        {
            string webServerUrl = AppFacade.Instance.GetManager<GameManager>("GameManager").GetWebServerUrl();
            // Stored before the URL check, so GetResponse and httpClient_Error report to this
            // callback even if an earlier request is still pending.
            this.NET_EVENT = callback;
            // Flag 1 sends through BestHTTP with the X- headers and numbers the command; any other
            // flag goes through httpClient and reads the server clock from the reply.
            if (flag == 1)
            {
                // An empty URL reports err_code 10001 to the callback, as the other flags do.
                if (string.IsNullOrEmpty(webServerUrl))
                {
                    callback("{\"err_code\":\"10001\"}");
                    return;
                }
                this.CommandOrder += 1;
                HTTPRequest request = new HTTPRequest(new Uri(webServerUrl), HTTPMethods.Post, this.GetResponse);
                request.RequestMessage = messageContent;
                setRequestHeaderInfo(request);
                request.Send();
            }
            else
            {
                Debug.Log("sendMessageString  webUrl:" + webServerUrl + ".");
                if (string.IsNullOrEmpty(webServerUrl))
                {
                    callback("{\"err_code\":\"10001\"}");
                    return;
                }
                this.NET_EVENT = callback;
                this.httpClient.BeginPostHttpContent(webServerUrl, messageContent, (responseData) =>
                {
                    Dictionary<string, string> headers = responseData.Headers;
                    if (headers != null && headers.ContainsKey("X-Time"))
                    {
                        string xTime = headers["X-Time"];
                        // int.Parse throws on a non-numeric header. With local 1000 s and X-Time
                        // 990, offTime becomes 10.
                        int serverXTime = int.Parse(xTime);
                        int curentTime = (int)(Util.GetTime() / 1000);
                        this.offTime = curentTime - serverXTime;
                    }
                    if (callback != null)
                    {
                        Debug.Log("net call Log: sever respose message to client" + responseData.StringContent + ", currentTime = " + getServerTime());
                        callback(responseData.StringContent);
                    }
                });
            }
        }

        /// <summary>
        /// 获得UUID，本地保存，或者本地获取
        /// </summary>
        /// <param name="id"></param>

        public void pushUUID(string id)
        {
            this.UUID = id;
        }

        /// <summary>
        /// 获得设备标示
        /// </summary>
        /// <returns></returns>
        public string getDeviceUUID()
        {
            return this.UUID;
        }

        /// <summary>
        /// 获得设备平台
        /// </summary>
        /// <returns></returns>
        public string getDevicePlatform()
        {
            return SystemInfo.operatingSystem;
        }

        /// <summary>
        /// 获得运行平台（Android或者IOS）
        /// </summary>
        /// <returns></returns>
        public string getRuntimePlatform()
        {

            // Any other platform, the editor included, gives an empty string.
            if (Application.platform == RuntimePlatform.Android)
            {
                return "Android";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "Ios";
            }
            return string.Empty;
        }

        /// <summary>
        /// 获得服务器时间
        /// </summary>
        /// <returns></returns>
        public int getServerTime()
        {
            // Util.GetTime is divided by 1000 and truncated to int; with offTime 10 and a local
            // value of 1100, this returns 1090.
            int curentTime = (int)(Util.GetTime() / 1000);
            int serverTime = curentTime - offTime;
            //和服务器时间偏移量
            return serverTime;
        }

        /// <summary>
        /// Same offset rule as the X-Time header in sendMessageString: local seconds minus the
        /// given server seconds, and a non-numeric string throws.
        /// </summary>
        public void setOffTime(string serverTime)
        {
            int serverXTime = int.Parse(serverTime);
            int curentTime = (int)(Util.GetTime() / 1000);
            this.offTime = curentTime - serverXTime;
            Debug.Log("curentTime and serverTime offTime ========= " + this.offTime);
        }

        /// <summary>
        /// 上传luaException到网站
        /// </summary>
        /// <param name="luaException"></param>
        public void sendLuaException(string luaException)
        {

            Debug.Log("sendLuaException ========= &&&&&&&&&&&&&&&&");

            WWWForm form = new WWWForm();
            form.AddField("data", luaException);
            // Sent without waiting for or reading a response, so the caller never learns whether
            // the report arrived.
            var uwr = UnityEngine.Networking.UnityWebRequest.Post(AppConst.DataCountUrl + "?r=statistic/unusual", form);
            uwr.Send();
        }


        void OnDestroy()
        {
            Debug.Log("~NetworkManager was destroy");
        }

        public void setPreCommandBack()
        {
            // Hands the reset to the HttpClient created in Init.
            this.httpClient.resetPreCommandBack();//重置
        }

        public void setRequestHeaderInfo(HTTPRequest request)
        {

            // The device id comes from the NetworkManager that LuaHelper returns, and X-Suid from
            // the value saved under "Suser_Id".
            request.AddHeader("X-Did", LuaHelper.GetNetManager().getDeviceUUID());
            Debug.Log("in func setRequestHeaderInfo 11" + LuaHelper.GetDataManager().LoadString("Suser_Id"));
            request.AddHeader("X-Suid", LuaHelper.GetDataManager().LoadString("Suser_Id"));
            // The remaining headers are fixed strings and do not change from one request to the
            // next.
            request.AddHeader("X-Ver", "1.0.1");
            request.AddHeader("X-Time", "123456");
            request.AddHeader("X-Platform", "ios");
            request.AddHeader("X-DiffTime", "123");

            request.AddHeader("X-UserBaseInfo", "dfs");

            request.AddHeader("X-UserZoneInfo", "dfs");


        }
    }
}

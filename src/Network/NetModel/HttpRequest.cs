/*
 * Wraps one UnityWebRequest POST that sends Data as the form field "data" and is polled on every
 * SceneUpdate tick instead of awaited. SendRequestAsync checks the URL scheme, starts the web
 * request and stores the callback. While initStep is 0, SceneUpdate waits for isDone, builds an
 * HttpResponse and invokes the callback, and after a 200 it releases the web request. initStep is
 * the state switch: 0 means waiting, 1 means handled. removeData and resetReSendData move between
 * the two states, and Dispose unsubscribes from the tick.
 */
using System;
using System.Collections.Generic;
using LuaFramework;
using UnityEngine;
using UnityEngine.Networking;

namespace Network.NetModel
{
    public class HttpRequest : IDisposable
    {
        private UnityWebRequest request;
        public string Url { get; set; }
        internal Action<string> StringCallBack { get; set; }
        internal Action<HttpResponse> ResponseCallback { get; set; }
        internal Action<HttpResponse> ResponseCallbackToLua { get; set; }
        internal bool UseWWW {get; set;}
        public HttpResponseTypes ResponseType { get; set; }
        private string requestLine = string.Empty;
        public string RequestLine
        {
            get { return requestLine; }
        }

        private Dictionary<string, string> headers;
        public Dictionary<string, string> Headers
        {
            get { return headers; }
        }
        public string Data { get; set; }
        public WebRequestMethods Method { get; set; }
        protected bool finished;
        public bool Finished
        {
            get { return finished; }
            set { finished = value; }
        }

        protected HttpResponse response;
        public bool IsSendingMessage { get; set; }
        public int resultCmd { get; set; }

        public HttpRequest()
        {
            this.IsSendingMessage = false;
            this.finished = false;
            this.headers = new Dictionary<string, string>();

            this.requestLine = "{0} {1} HTTP/1.1";
            this.headers.Add("Content-Type", "application/x-www-form-urlencoded");

            this.headers.Add("Host", string.Empty);
            this.headers.Add("Content-Length", "0");

            // Every constructed request is polled from now on, including while it waits in a
            // queue, until Dispose unsubscribes it.
            CommunicationManager.SceneUpdate += new EventHandler(SceneUpdate);
            this.Data = string.Empty;
        }
        /// <summary>
        /// 0 while the result is still to be handled, 1 once it has been handled or released; it
        /// defaults to 0.
        /// </summary>
        private int initStep;

        /// <summary>
        /// Releases a failed request: it counts as finished, polling stops because initStep becomes
        /// 1, and the web request is disposed. A web request must exist when this is called.
        /// </summary>
        public void removeData()
        {
            this.IsSendingMessage = false;
            this.finished = true;
            initStep = 1;
            this.request.Dispose();
            this.request = null;
            System.GC.Collect();

        }

        /// <summary>
        /// Returns to the waiting state so that the result of the next SendRequestAsync is picked
        /// up by SceneUpdate.
        /// </summary>
        public void resetReSendData()
        {
            this.IsSendingMessage = false;
            this.finished = false;
            initStep = 0;
        }

        public virtual void SceneUpdate(object sender, EventArgs e)
        {
            if (this.initStep == 0)
            {
                if(this.request != null && this.request.isDone)
                {
                    // Set before the callback runs, so a retry path that calls resetReSendData
                    // inside the callback can put it back to 0.
                    this.initStep = 1;
                    if (ResponseCallback != null)
                    {
                        HttpResponse response = new HttpResponse();
                        // responseCode is a long; it is cast to fit the int status.
                        response.status = (int)this.request.responseCode;
                        response.Data = this.request.downloadHandler.data;
                        response.Headers = this.request.GetResponseHeaders();
                        response.Request = this;

                        if (response.status != 200) {
                            Debug.Log(">>>>>>>>> net failed info : "+this.request.error);
                        }

                        ResponseCallback(response);
                    }

                    // Re-checked because the callback may have called removeData, which nulls the
                    // web request.
                    if (this.request != null && this.request.responseCode == 200)
                    {
                        this.IsSendingMessage = false;
                        //reset request state
                        this.finished = true;
                        this.request.Dispose();
                        this.request = null;
                        System.GC.Collect();
                    }
                }else {
                    // A waiting request with no web request, such as one built but not yet sent,
                    // calls the net manager's setPreCommandBack on every tick.
                    if (this.request == null) {
                        LuaHelper.GetNetManager().setPreCommandBack();
                    }
                }
            }
        }

        public virtual void SendRequestAsync(Action<HttpResponse> responseCallback)
        {
            // The scheme test ignores case, and a bad URL throws before any state changes.
            if (!this.Url.ToLower().StartsWith("http://") && !this.Url.ToLower().StartsWith("https://"))
            {
                throw new Exception("url must start width \"http://\" or \"https://\"");
            }
        
            WWWForm form = new WWWForm();
            form.AddField("data", this.Data);
            this.request = UnityWebRequest.Post(this.Url, form);
            // Timeout is in seconds, so the request gives up after 5.
            request.timeout = 5;
            setRequestHeaderInfo();
            this.request.Send();
            // The callback is stored after Send, which still works because completion is only seen
            // on a later SceneUpdate tick.
            this.ResponseCallback = responseCallback;
            this.IsSendingMessage = true;
            Debug.Log(">>>>>>>>>>>>>>>>>>>> net call log:request to server request parame is = " + Data);
        }

        /// <summary>
        /// Needs the web request to exist already; the device id comes from the net manager and the
        /// user id from the data manager's "Suser_Id" entry, and the other headers are fixed
        /// strings.
        /// </summary>
        public void setRequestHeaderInfo() {
            this.request.SetRequestHeader("X-Did", LuaHelper.GetNetManager().getDeviceUUID());
            Debug.Log("in func setRequestHeaderInfo 11" + LuaHelper.GetDataManager().LoadString("Suser_Id"));
            this.request.SetRequestHeader("X-Suid", LuaHelper.GetDataManager().LoadString("Suser_Id"));
            this.request.SetRequestHeader("X-Ver", "1.0.1");
            this.request.SetRequestHeader("X-Time", "123456");
            this.request.SetRequestHeader("X-Platform", "ios");
            this.request.SetRequestHeader("X-DiffTime", "123");
            this.request.SetRequestHeader("X-UserBaseInfo", "dfs");
            this.request.SetRequestHeader("X-UserZoneInfo", "dfs");
        }

        public void Dispose()
        {
            // A new delegate removes the earlier one because delegates compare equal by target and
            // method; the web request itself is not disposed here.
            CommunicationManager.SceneUpdate -= new EventHandler(SceneUpdate);
        }
    }
}

/*
 * Batches queued POST requests into one request whose body is a bracketed, comma-joined list of
 * their Data strings, and sends at most one batch at a time. BeginPostHttpContent only enqueues.
 * On each SceneUpdate tick the handler waits at least TIME_INTERVAL seconds after the last send,
 * then disposes requests marked Finished. It calls sendPackage only if the queue is non-empty, the
 * previous batch has been answered and no hot-update download is running. preRequestFinished is
 * the shared gate: sending clears it and a 200 response sets it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LuaFramework;
using Network.NetModel;
using UnityEngine;

namespace Network
{
    public class HttpClient
    {
        #region 重试机制
        /// <summary>
        /// Time.time of the last send; it stays 0 until the first send, which turns the interval
        /// check off.
        /// </summary>
        protected float sendStartTime;
        protected int commandOrder;
        /// <summary>
        /// With a limit of 0, sendAgain's test curentResendCount &gt;= 0 holds at once, so its
        /// first failure goes straight to the Error event.
        /// </summary>
        protected const int RESEND_MAX_COUNT = 0;
        protected int curentResendCount;
        /// <summary>
        /// Minimum seconds between sends; cleanup of finished requests also waits for it, because
        /// the tick returns before cleanup.
        /// </summary>
        protected const float TIME_INTERVAL = 5;
        #endregion
        /// <summary>
        /// Non-generic queue of HttpRequest objects that are waiting to be packed into the next
        /// batch.
        /// </summary>
        protected Queue requestQueue = new Queue();
        /// <summary>
        /// False from a send until a 200 response arrives, and nothing new goes out while it is
        /// false; resetPreCommandBack also sets it to true.
        /// </summary>
        protected bool preRequestFinished = true;
        /// <summary>
        /// 正在发送或已经发送完成的请求队列。
        /// </summary>
        protected List<HttpRequest> packageRequests = new List<HttpRequest>();
        protected static HttpClient currentHttpClient;
        /// <summary>
        /// Protected so that CreateInstance is the way to get one; subscribing here makes the
        /// singleton tick for the rest of the process.
        /// </summary>
        protected HttpClient()
        {
            CommunicationManager.SceneUpdate += CommunicationManager_SceneUpdate;
        }

        public static HttpClient CreateInstance()
        {
            if (currentHttpClient == null) {
                currentHttpClient = new HttpClient();
            }
            return currentHttpClient;
        }

        private void CommunicationManager_SceneUpdate(object sender, EventArgs e)
        {
            float currentTime = UnityEngine.Time.time;
            // Example: a send at 10.0 makes ticks at 12.0 return here, and a tick at 15.0 goes on.
            if (currentTime - sendStartTime < TIME_INTERVAL && sendStartTime > 0) return;
            // The list is copied with ToList first, because removing from packageRequests while
            // the Where query still enumerates it would throw.
            List<HttpRequest> completedRequests = packageRequests.Where(request => request.Finished).ToList();
            for (int i = 0; i < completedRequests.Count; i++) {
                HttpRequest request = completedRequests[i];
                this.packageRequests.Remove(request);
                // Dispose only unsubscribes the request from SceneUpdate, so it stops being
                // polled.
                request.Dispose();
            }

            if (this.requestQueue.Count == 0) return;
            if (preRequestFinished == false) return;

            //判断是否正在下载热更新文件
            if (LuaHelper.GetNetManager().DowndLoading == true) {
                return;
            }
            sendPackage();
        }

        /// <summary>
        /// 获取当前指令号
        /// </summary>
        /// <returns></returns>
        public int getCurrentCommandOrder() {
            return this.commandOrder;
        }

        /// <summary>
        /// Example with queue A,B,C: after dequeuing A, size is 2; s becomes "[A,", then B at index
        /// 1 &lt; 2 gives "[A,B,", C at index 2 gives "[A,B,C", and the closing bracket is added.
        /// Only A is sent, carrying the combined Data. All three go into packageRequests.
        /// </summary>
        protected virtual void sendPackage() {
            HttpRequest currentRequest = this.requestQueue.Dequeue() as HttpRequest;
            this.packageRequests.Add(currentRequest);
            string s = string.Empty;
            int size = this.requestQueue.Count;
            if (size == 0) {
                s = "[" + currentRequest.Data + "]";
                currentRequest.Data = s;
            } else {
                s = "[" + currentRequest.Data + ",";
                int index = 1;
                while (this.requestQueue.Count > 0) {
                    HttpRequest r = this.requestQueue.Dequeue() as HttpRequest;
                    this.packageRequests.Add(r);
                    if (index < size) {
                        s = s + r.Data + ",";
                    } else {
                        s += r.Data;
                    }
                    ++index;
                }
                s += "]";
                currentRequest.Data = s;
            }
            // On success a Response-type batch invokes A's Lua callback and marks every tracked
            // request Finished, so the next eligible tick disposes them. On failure the Error
            // event fires and A is released, and preRequestFinished stays false until
            // resetPreCommandBack is called.
            currentRequest.SendRequestAsync(result => {
                if (result.Status != 200) {
                    RaiseRequestError(result.Status, result.StringContent);
                    result.Request.removeData();
                } else {
                    this.curentResendCount = 0;
                    this.preRequestFinished = true;
                    switch (result.Request.ResponseType) {
                        case HttpResponseTypes.String://如果请求需要返回一个字符串
                            break;
                        case HttpResponseTypes.Response://如果请求需要返回响应
                            result.Request.ResponseCallbackToLua(result);
                            foreach (HttpRequest r in this.packageRequests) {
                                r.Finished = true;
                            }
                            break;
                    }
                }
            });
            // Stamped after the send starts; this both starts the interval wait and blocks further
            // batches.
            this.sendStartTime = UnityEngine.Time.time;
            this.preRequestFinished = false;
        }

        protected virtual void RaiseRequestError(int status, string responseText) {
            if (Error != null) {
                Error(this, new HttpRequestErrorEventArgs { Status = status, ResponseText = responseText });
            }
        }

        /// <summary>
        /// Resends the first request in packageRequests and, on a non-200 result, retries itself
        /// while curentResendCount is below RESEND_MAX_COUNT; resetReSendData puts the request back
        /// into polling state before each retry.
        /// </summary>
        protected void sendAgain() {
            HttpRequest currentRequest = null;
            foreach (HttpRequest r in this.packageRequests) {
                currentRequest = r;
                break;
            }
            currentRequest.SendRequestAsync(result => {
                if (result.Status != 200) {
                    if (this.curentResendCount >= RESEND_MAX_COUNT) {
                        RaiseRequestError(result.Status, result.StringContent);
                        result.Request.removeData();
                    } else {
                        this.curentResendCount++;
                        result.Request.resetReSendData();
                        this.sendAgain();
                    }
                } else {
                    this.curentResendCount = 0;
                    this.preRequestFinished = true;
                    switch (result.Request.ResponseType) {
                        case HttpResponseTypes.String://如果请求需要返回一个字符串
                            break;
                        case HttpResponseTypes.Response://如果请求需要返回响应
                            result.Request.ResponseCallbackToLua(result);
                            foreach (HttpRequest r in this.packageRequests) {
                                r.Finished = true;
                            }
                            break;
                    }
                }
            });
            this.sendStartTime = UnityEngine.Time.time;
            this.preRequestFinished = false;
        }

        public void resetPreCommandBack() {
            this.preRequestFinished = true;
        }

        /// <summary>
        /// Nothing is sent here; the request waits in the queue for the next eligible tick, and
        /// commandOrder counts every request enqueued so far.
        /// </summary>
        public void BeginPostHttpContent(string url, string buffer, Action<HttpResponse> callBack) {
            HttpRequest r = new HttpRequest();
            r.Url = url;
            r.ResponseCallbackToLua = callBack;
            r.ResponseType = HttpResponseTypes.Response;
            r.Method = WebRequestMethods.Post;
            r.Data = buffer;
            this.requestQueue.Enqueue(r);
            this.commandOrder++;
        }

        /// <summary>
        /// Raised for each non-200 batch response, carrying the status and the body as text.
        /// </summary>
        public event EventHandler<HttpRequestErrorEventArgs> Error;
    }
}

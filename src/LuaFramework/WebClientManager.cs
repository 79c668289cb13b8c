/*
 * Downloads one file from a URL with Unity's WWW, writes its bytes to a local path, and reports
 * success or failure through two callbacks. StartDownloadFile stores the callbacks and paths, then
 * starts the wwwDownload coroutine. Each frame, Update polls the shared www field to publish
 * progress as "DownloadZIPProgress", abort on lost network or timeout, and retry on error. The
 * coroutine writes the file only if www is still set and error-free when the request finishes.
 * Success and failure both send a NotiData tagged "UpdateDownload" that carries the target file
 * path.
 */
using System;
using System.Net;
using System.IO;
using Pathfinding.Ionic.Zip;
using UnityEngine;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace LuaFramework {
    public class WebClientManager : Manager {
        Action<NotiData> func;
        Action<NotiData> func2;
        Stopwatch sw = new Stopwatch();
        string currDownFile = string.Empty;
        string infile = string.Empty;
        WWW www;
        float baseSpeed = 100f;
        float maxDownTime = 0f;
        /// <summary>
        /// Seconds timestamp of when the current attempt started; wwwDownload resets it on each
        /// attempt, so every retry gets a full time budget.
        /// </summary>
        long downSlowTime = 0;
        int currentAgainNum = 0;//出错重新下载资源次数

        public void StartDownloadFile(string url, string file, System.Action<NotiData> func, float size, System.Action<NotiData> func2)
        {
            this.func = func;
            this.func2 = func2;
            currDownFile = file;
            infile = url;
            // Resetting here gives each new download its own two retries.
            currentAgainNum = 0;
            maxDownTime = size / baseSpeed;
            if (maxDownTime < 180){
                maxDownTime = 180;
            }
            maxDownTime = 1200;//总的下载时间给个20分钟
            Debug.Log("the download info zip size : " + size + ", the maxDownTime : " + maxDownTime);
            StartCoroutine(wwwDownload());
        }

        void Update()
        {
            if (www != null)
            {
                if (www.error == null)
                {
                    // A lost network disposes the request at once, with no retry.
                    if (Util.NetAvailable == false){
                        www.Dispose();
                        www = null;
                        DownLoadFailed();
                        return;
                    }

                    // Progress runs from 0 to 1 and the cast truncates, so 0.457 is sent as 45.
                    int per = (int)(www.progress * 100);
                    
                    Debug.Log("the download file progress  is : " + per);
                    LuaHelper.GetEventManager().Dispatch("DownloadZIPProgress", per);
                    long now = GetTimeStamp();

                    // Elapsed whole seconds since the attempt began; with maxDownTime at 1200, an
                    // attempt still running after 20 minutes is dropped and reported as failed.
                    if (now - downSlowTime > maxDownTime){
                        www.Dispose();
                        www = null;
                        DownLoadFailed();
                    }
                }
                else
                {
                    
                    Debug.Log("the download failed info is : " + www.error);	
                    //下载出错重试
                    if (currentAgainNum < 2){
                        currentAgainNum++;
                        StartCoroutine(wwwDownload());
                    }
                    else{
                        // Clearing www stops Update from handling this failure again on later
                        // frames.
                        www = null;
                        DownLoadFailed();
                    }
                }

            }
        }

        /// <summary>
        /// Failure is reported only through func2; if it is null, the only trace is the log line.
        /// </summary>
        private void DownLoadFailed(){
            Debug.Log("DownLoadFailed:++++++++++++");
            NotiData data = new NotiData("UpdateDownload", currDownFile);
            if (func2 != null)
            {
                func2(data);
            }
        }

        IEnumerator wwwDownload()
        {
            downSlowTime = GetTimeStamp();
            www = new WWW(infile);
            yield return www;

            // Update sets www to null on failure, so a null here means the attempt was abandoned;
            // an error is left for Update to retry or report.
            if (www != null && www.isDone && www.error == null)
            {
                NotiData data = new NotiData("UpdateDownload", currDownFile);
                UnityEngine.Debug.Log("sssssssssssb download finish ");	
                File.WriteAllBytes(currDownFile, www.bytes);
                if (func != null)
                {
                    func(data);
                }
                currentAgainNum = 0;
                //资源没用了就及时释放
                www = null;
            }
        }


        /// <summary>
        /// Sends progress and calls the success callback only once the percentage is 100 and the
        /// received byte count equals the total.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)//下载进度变化时触发执行  
        {
            LuaHelper.GetEventManager().Dispatch("DownloadZIPProgress", e.ProgressPercentage);

            if (e.ProgressPercentage == 100 && e.BytesReceived == e.TotalBytesToReceive)
            {
                NotiData data = new NotiData("UpdateDownload", currDownFile);
                if (func != null)
                {
                    func(data);
                }
            }
        }
        void weExceptionHandle(object sender, AsyncCompletedEventArgs e){
        }

        /// <summary>
        /// Returns the time since the Unix epoch, in seconds by default or in milliseconds when
        /// bflag is false; Convert.ToInt64 rounds to the nearest whole number instead of
        /// truncating.
        /// </summary>
        public static long GetTimeStamp(bool bflag = true)
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            long ret;
            if (bflag)
                ret = Convert.ToInt64(ts.TotalSeconds);
            else
                ret = Convert.ToInt64(ts.TotalMilliseconds);
            return ret;
        }
    }
}

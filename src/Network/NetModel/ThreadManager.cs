/*
 * Static store for a thread limit, a current thread count and a first-in, first-out queue of
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using UnityEngine.Networking;
namespace Network.NetModel {
    internal static class ThreadManager {
        /// <summary>
        /// Callbacks added by BeginGetWWW, kept in arrival order.
        /// </summary>
        private static Queue<Action> waitForWWWQueue = new Queue<Action>();
        private static int maxThreadCount;
        private static int currentThreadCount;
        /// <summary>
        /// The static constructor runs before the first use of the class, setting the limit to 20
        /// and the count to 0.
        /// </summary>
        static ThreadManager() {
            ThreadManager.MaxThreadCount = 20;
            ThreadManager.CurrentThreadCount = 0;
        }
        public static int MaxThreadCount {
            get { return maxThreadCount; }
            set { maxThreadCount = value; }
        }
        public static int CurrentThreadCount {
            get { return currentThreadCount; }
            set { currentThreadCount = value; }
        }
        private static void BeginGetWWW(Action callback) {
            waitForWWWQueue.Enqueue(callback);
        }

        public static void WaiteThread() {
            ManualResetEvent mre = new ManualResetEvent(true);
        }
    }
}

// Stand-in for Unity's Time and Debug: a fixed-step clock that the frame driver advances, and a
// log kept in order that the host prints (Application.logMessageReceived).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Time
    {
        static float s_Time, s_Delta, s_Real;
        public static float time { get { return s_Time; } }
        public static float deltaTime { get { return s_Delta; } }
        public static float unscaledDeltaTime { get { return Engine.FrameTime; } }
        /// <summary>
        /// Here this is the sum of the steps passed to Advance, not wall-clock time as in Unity.
        /// </summary>
        public static float realtimeSinceStartup { get { return s_Real; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get { return Engine.frameCount; } }

        internal static void Advance(float dt)
        {
            s_Delta = dt * timeScale;
            s_Time += s_Delta;
            s_Real += dt;
        }
        internal static void Reset() { s_Time = s_Delta = s_Real = 0f; timeScale = 1f; }
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public sealed class Debug
    {
        /// <summary>Every message of this run, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static void Log(object message) { Write(message, LogType.Log); }
        public static void LogWarning(object message) { Write(message, LogType.Warning); }
        public static void LogError(object message) { Write(message, LogType.Error); }
        public static void LogException(Exception exception) { Write(exception, LogType.Exception); }

        static void Write(object message, LogType type)
        {
            string text = message == null ? "Null" : message.ToString();
            lock (Messages) Messages.Add(text);
            Application.Raise(text, type == LogType.Exception ? text : "", type);
        }
    }
}

// Stand-in for AVPro Video (RenderHeads.Media.AVProVideo): a MediaPlayer component that opens a
// video file and "plays" it with the frame loop, without decoding or drawing. The length of a
// placeholder video is the number in its file name in seconds (intro_12.mp4 lasts 12 s), else
// 3 s. Events go to the listeners of MediaPlayer.Events: MetaDataReady and ReadyToPlay after
// opening, Started and FirstFrameReady when playback begins, FinishedPlaying at the end (a
// looping video starts over instead), Error with LoadFailed when the file is missing.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;

namespace RenderHeads.Media.AVProVideo
{
    public enum ErrorCode { None = 0, LoadFailed = 100, DecodeFailed = 200 }

    /// <summary>The player's event: listeners get the player, the event type and the error.</summary>
    public class MediaPlayerEvent : UnityEventBase
    {
        public enum EventType
        {
            MetaDataReady,
            ReadyToPlay,
            Started,
            FirstFrameReady,
            FinishedPlaying,
            Closing,
            Error,
        }

        readonly List<UnityAction<MediaPlayer, EventType, ErrorCode>> m_Calls = new List<UnityAction<MediaPlayer, EventType, ErrorCode>>();
        public void AddListener(UnityAction<MediaPlayer, EventType, ErrorCode> call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction<MediaPlayer, EventType, ErrorCode> call) { m_Calls.Remove(call); }
        internal void Invoke(MediaPlayer mp, EventType et, ErrorCode code)
        {
            foreach (UnityAction<MediaPlayer, EventType, ErrorCode> a in m_Calls.ToArray()) a(mp, et, code);
        }
    }

    /// <summary>Playback control of the open video.</summary>
    public interface IMediaControl
    {
        void Play();
        void Pause();
        void Stop();
        void Seek(float timeMs);
        bool IsPlaying();
        bool IsFinished();
        float GetCurrentTimeMs();
        ErrorCode GetLastError();
    }

    /// <summary>Facts about the open video.</summary>
    public interface IMediaInfo
    {
        float GetDurationMs();
    }

    public class MediaPlayer : MonoBehaviour
    {
        public enum FileLocation
        {
            AbsolutePathOrURL,
            RelativeToProjectFolder,
            RelativeToStreamingAssetsFolder,
            RelativeToDataFolder,
            RelativeToPersistentDataFolder,
        }

        public FileLocation m_VideoLocation = FileLocation.RelativeToStreamingAssetsFolder;
        public string m_VideoPath;
        public bool m_AutoOpen = true;
        public bool m_AutoStart = true;
        public bool m_Loop;

        MediaPlayerEvent m_Events;
        Playback m_Playback;

        public MediaPlayerEvent Events { get { return m_Events ?? (m_Events = new MediaPlayerEvent()); } }
        /// <summary>Null while no video is open.</summary>
        public IMediaControl Control { get { return m_Playback; } }
        /// <summary>Null while no video is open.</summary>
        public IMediaInfo Info { get { return m_Playback; } }

        void Start()
        {
            if (m_AutoOpen && !string.IsNullOrEmpty(m_VideoPath) && m_Playback == null)
                OpenVideoFromFile(m_VideoLocation, m_VideoPath, m_AutoStart);
        }

        /// <summary>Opens a video; the events follow in the next frames. False when the file
        /// is not there (an Error event follows).</summary>
        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay = true)
        {
            CloseVideo();
            m_VideoLocation = location;
            m_VideoPath = path;
            m_Playback = new Playback(this, ResolvePath(location, path), autoPlay);
            return m_Playback.Error == ErrorCode.None;
        }

        public void CloseVideo()
        {
            if (m_Playback == null) return;
            m_Playback = null;
            Events.Invoke(this, MediaPlayerEvent.EventType.Closing, ErrorCode.None);
        }

        public void Play() { m_Playback?.Play(); }
        public void Pause() { m_Playback?.Pause(); }
        public void Stop() { m_Playback?.Stop(); }

        void Update()
        {
            m_Playback?.Tick(Time.deltaTime);
        }

        void OnDestroy() { CloseVideo(); }

        static string ResolvePath(FileLocation location, string path)
        {
            switch (location)
            {
                case FileLocation.RelativeToProjectFolder: return Path.Combine(Path.GetDirectoryName(Application.dataPath), path);
                case FileLocation.RelativeToStreamingAssetsFolder: return Path.Combine(Application.streamingAssetsPath, path);
                case FileLocation.RelativeToDataFolder: return Path.Combine(Application.dataPath, path);
                case FileLocation.RelativeToPersistentDataFolder: return Path.Combine(Application.persistentDataPath, path);
                default: return path;
            }
        }

        internal void Raise(MediaPlayerEvent.EventType type, ErrorCode code = ErrorCode.None)
        {
            Events.Invoke(this, type, code);
        }

        // The open video: its clock runs with the frame loop while it plays; its events are
        // raised from the player's Update, one step a frame (ready, then started, then playing).
        sealed class Playback : IMediaControl, IMediaInfo
        {
            readonly MediaPlayer m_Player;
            readonly float m_DurationMs;
            readonly bool m_AutoPlay;
            float m_TimeMs;
            bool m_Playing, m_Finished, m_Announced, m_StartPending, m_FirstFrame;
            public ErrorCode Error { get; private set; }

            public Playback(MediaPlayer player, string file, bool autoPlay)
            {
                m_Player = player;
                m_AutoPlay = autoPlay;
                if (!File.Exists(file))
                {
                    Error = ErrorCode.LoadFailed;
                    Debug.LogError("[AVProVideo] Failed to open " + file);
                    return;
                }
                Match m = Regex.Match(Path.GetFileNameWithoutExtension(file), @"(\d+(\.\d+)?)(?!.*\d)");
                m_DurationMs = (m.Success ? float.Parse(m.Value, CultureInfo.InvariantCulture) : 3f) * 1000f;
            }

            public void Play()
            {
                if (Error != ErrorCode.None) return;
                if (m_Finished) { m_TimeMs = 0f; m_Finished = false; }
                if (!m_Playing) m_StartPending = true;
                m_Playing = true;
            }
            public void Pause() { m_Playing = false; }
            public void Stop() { m_Playing = false; m_StartPending = false; }
            public void Seek(float timeMs)
            {
                m_TimeMs = Mathf.Clamp(timeMs, 0f, m_DurationMs);
                m_Finished = m_TimeMs >= m_DurationMs && !m_Player.m_Loop;
            }
            public bool IsPlaying() { return m_Playing; }
            public bool IsFinished() { return m_Finished; }
            public float GetCurrentTimeMs() { return m_TimeMs; }
            public ErrorCode GetLastError() { return Error; }
            public float GetDurationMs() { return m_DurationMs; }

            public void Tick(float dt)
            {
                if (Error != ErrorCode.None)
                {
                    if (m_Announced) return;
                    m_Announced = true;
                    m_Player.Raise(MediaPlayerEvent.EventType.Error, Error);
                    return;
                }
                if (!m_Announced)
                {
                    m_Announced = true;
                    m_Player.Raise(MediaPlayerEvent.EventType.MetaDataReady);
                    m_Player.Raise(MediaPlayerEvent.EventType.ReadyToPlay);
                    if (m_AutoPlay) Play();
                    return;
                }
                if (m_StartPending)
                {
                    m_StartPending = false;
                    m_Player.Raise(MediaPlayerEvent.EventType.Started);
                    if (!m_FirstFrame)
                    {
                        m_FirstFrame = true;
                        m_Player.Raise(MediaPlayerEvent.EventType.FirstFrameReady);
                    }
                    return;
                }
                if (!m_Playing) return;
                m_TimeMs += dt * 1000f;
                if (m_TimeMs < m_DurationMs - 1e-3f) return;
                if (m_Player.m_Loop)
                {
                    m_TimeMs = m_DurationMs > 0f ? m_TimeMs % m_DurationMs : 0f;
                    return;
                }
                m_TimeMs = m_DurationMs;
                m_Playing = false;
                m_Finished = true;
                m_Player.Raise(MediaPlayerEvent.EventType.FinishedPlaying);
            }
        }
    }
}

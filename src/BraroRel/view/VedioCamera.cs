using System;
using UnityEngine;
using RenderHeads.Media.AVProVideo;

namespace BraroRel.view
{
    /// <summary>
    /// Plays the intro video on its MediaPlayer. When the video ends, fails or is skipped, it is
    /// finished and fristGame runs once.
    /// </summary>
    public class VedioCamera : MonoBehaviour
    {
        public MediaPlayer mediaPlayer;

        public Action fristGame;

        private bool isFinish;

        void Awake()
        {
            mediaPlayer.Events.AddListener(OnVideoEvent);
        }

        void OnDestroy()
        {
            mediaPlayer.Events.RemoveListener(OnVideoEvent);
        }

        public void Playe()
        {
            isFinish = false;
            mediaPlayer.OpenVideoFromFile(mediaPlayer.m_VideoLocation, mediaPlayer.m_VideoPath, true);
        }

        public bool GetIsFinish()
        {
            return isFinish;
        }

        public void SkipVideo()
        {
            mediaPlayer.Stop();
            Finish();
        }

        public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
        {
            switch (et)
            {
                case MediaPlayerEvent.EventType.FinishedPlaying:
                case MediaPlayerEvent.EventType.Error:
                    Finish();
                    break;
            }
        }

        private void Finish()
        {
            if (isFinish)
            {
                return;
            }
            isFinish = true;
            if (fristGame != null)
            {
                fristGame();
            }
        }
    }
}

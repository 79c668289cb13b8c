// Stand-in for Unity's audio without sound: an AudioSource keeps its clip, volume, mute and loop,
// and is playing for the clip's length (or until stopped when looping).
using System;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        float m_End = -1f;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get { return m_End >= 0f && (loop || Time.time < m_End); } }

        public void Play() { m_End = Time.time + (clip != null ? clip.length : 0f); }
        public void Stop() { m_End = -1f; }

        /// <summary>Plays the clip on a new object at the position, destroyed after the clip.</summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            GameObject go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.Play();
            Destroy(go, clip != null ? clip.length : 0f);
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object { }
}

using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Background music, and the sound-effect objects playing now.
    /// </summary>
    public class SoundManager : Manager {
        private AudioSource backSound;
        private List<GameObject> sounds = new List<GameObject>();

        void Awake() {
            backSound = gameObject.AddComponent<AudioSource>();
        }

        public void AddSound(GameObject go) {
            if (!sounds.Contains(go)) {
                sounds.Add(go);
            }
        }

        public void RemoveSound(GameObject go) {
            sounds.Remove(go);
        }

        /// <summary>
        /// Each frame a sound with an interactive object plays at its own volume while that object
        /// is on camera, and at 0 while it is not. Sounds destroyed with their scene are dropped.
        /// </summary>
        void Update() {
            sounds.RemoveAll(go => go == null);
            foreach (GameObject go in sounds) {
                soundeff sound = go.GetComponent<soundeff>();
                if (sound.GetSoungObj() != null) {
                    sound.SetVolum(sound.GetSoungObj().getIsin() ? sound.sValue() : 0);
                }
            }
        }

        /// <summary>
        /// Loops the music Resources "Sound/name" when canPlay, else stops the music.
        /// </summary>
        public void PlayBacksound(string name, bool canPlay) {
            if (!canPlay) {
                backSound.Stop();
                return;
            }
            backSound.clip = Resources.Load<AudioClip>("Sound/" + name);
            backSound.loop = true;
            backSound.Play();
        }
    }
}

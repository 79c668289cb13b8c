/*
 * Plays the listed clips one after another on Start through a coroutine, stopping any earlier run
 * first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BraroRel.Plot
{
    public class PlotPlay : MonoBehaviour
    {
        [SerializeField]
        private AnimationClip[] _clips;

        [SerializeField]
        private float _wait = 1;

        private Coroutine enu;

        void Start()
        {
            if (enu != null) StopCoroutine(enu);
            enu = StartCoroutine(play());
        }

        private IEnumerator play()
        {
            Animation anim = GetComponent<Animation>();
            if (_clips == null || _clips.Length <= 0 || anim == null) yield break;
            for (int i = 0; i < _clips.Length; i++)
            {
                AnimationClip temp = _clips[i];
                if (temp != null)
                {
                    anim.Stop();
                    print("[[[play]]] >>>>>>>>>>>>> " + temp.name);
                    anim.Play(temp.name);
                    // Each clip holds for its length plus _wait: clips of 2 s and 3 s with _wait 1
                    // start at 0 s and 3 s, and the coroutine ends at 7 s; null entries are
                    // skipped without waiting.
                    yield return new WaitForSeconds(temp.length);
                    yield return new WaitForSeconds(_wait);
                }
            }
        }
    }
}

/*
 * Registers the serialized clips on the first Animation found on this object or its children and
 * plays the first clip. It then loops without end, waiting a random whole number of seconds and
 * playing a randomly chosen clip. The loop is stopped when the object is destroyed.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

namespace JalvoLia.view
{
    //随机播放动画
    public class RrandomPlay : MonoBehaviour
    {
        [SerializeField]
        private int _min;

        [SerializeField]
        private int _max;

        [SerializeField]
        private AnimationClip[] _clips;

        private Animation _anim;

        private Coroutine _cor;
        private void Start()
        {
            _anim = GetComponentInChildren<Animation>();
            if (_anim != null && _clips != null)
            {
                foreach (AnimationClip clip in _clips)
                {
                    _anim.AddClip(clip, clip.name);
                }

                _anim.Play(_clips[0].name);

                _cor = StartCoroutine(play());
            }
        }

        private IEnumerator play()
        {
            while (true)
            {
                // With int arguments, Random.Range excludes the maximum, so _min 2 and _max 5
                // waits 2, 3 or 4 seconds.
                yield return new WaitForSeconds(Random.Range(_min, _max));

                int index = Random.Range(0, _clips.Length);
                AnimationClip clip = _clips[index];

                _anim.Play(clip.name);
            }
        }

        private void OnDestroy()
        {
            if (_cor != null)
            {
                StopCoroutine(_cor);
            }
        }
    }
}

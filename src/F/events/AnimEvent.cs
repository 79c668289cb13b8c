/*
 * Plays clips on the Animation component of the same GameObject and reports when one stops. Play
 * stores the clip name and end callback, and LateUpdate fires that callback once, on the first
 * frame the clip turns disabled after being enabled, then clears it.
 */
using UnityEngine;
using System;
namespace F.events {
    //用于动画事件调用
    public class AnimEvent : MonoBehaviour {
        public Action<int> onPlayFrame { get; set; }
        public Action<string> onPlayEnd { get; set; }

        private string _name;
        private bool _isPlay;
        private Animation _anim;
        public void Play(string name,Action<string> playEnd) {
            if (_anim == null || _anim.GetClip(name) == null) return;
            _anim.Play(name);
            _name = name;
            onPlayEnd = playEnd;
        }
        public void copyToAddClip(string before,string to,int beginFrame,int lastFrame) {
            AnimationClip ac = _anim == null ? null : _anim.GetClip(before);
            if (_anim == null || ac == null) return;
            // Copies frames beginFrame to lastFrame of the source into a new clip named to, which
            // then gets the source frame rate and is set to start from its beginning at normal
            // speed.
            _anim.AddClip(ac, to, beginFrame, lastFrame);
            AnimationClip _ac = _anim.GetClip(to);
            _ac.frameRate = ac.frameRate;
            _anim[to].speed = 1;
            _anim[to].normalizedTime = 0;
        }
        public void playEnd(int ty=0) {
            if (onPlayFrame != null) {
                onPlayFrame(ty);
            }
        }
        // Use this for initialization
        void Awake () {
            _anim = GetComponent<Animation>();
        }
	
        // Update is called once per frame
        void LateUpdate () {
            if (onPlayEnd == null || _anim == null || _anim[_name] == null) return;
            if (!_anim[_name].enabled&&_isPlay) {
                onPlayEnd(_name);
                onPlayEnd = null;
                _name = null;
                _isPlay = false;
            } else {
                // Recorded each frame so the end is only reported after the clip has actually been
                // running.
                _isPlay = _anim[_name].enabled;
            }
        }
    }
}

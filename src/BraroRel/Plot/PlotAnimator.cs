/*
 * Fires an Animator trigger named by each broadcast plot name and ignores isTween.
 */
using UnityEngine;

namespace BraroRel.Plot
{
    /// <summary>
    /// 剧情Animator，播放过渡动画
    /// </summary>
    public class PlotAnimator : PlotEvent
    {
        Animator _anim;

        void Awake()
        {
            _anim = gameObject.GetComponentInChildren<Animator>();
        }

        public override void receive(string name, bool isTween = false)
        {
            // The Animator is looked up again on each call, so one added to a child after Awake is
            // still found.
            _anim = gameObject.GetComponentInChildren<Animator>();
            if (_anim == null || name == null) return;
            foreach (AnimatorControllerParameter param in _anim.parameters)
            {
                if (param.name == name)
                {
                    _anim.SetTrigger(name);
                    break;
                }
            }
        }
    }
}

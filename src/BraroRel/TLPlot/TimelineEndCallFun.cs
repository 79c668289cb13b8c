/*
 * Timeline behaviour that calls PlotTimeline.triggerPlayEnd on the director's object when its clip
 * pauses after having played, once per play.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
    public class TimelineEndCallFun : PTLBehaviourBase
    {
        bool _isIn = false;
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (_playDir == null)
            {
                return;
            }
            // Set only when a director exists, so without one the pause never triggers the end
            // call.
            _isIn = true;
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            if (_playDir == null)
            {
                return;
            }
            PlotTimeline plot = _playDir.GetComponent<PlotTimeline>();
            if (_isIn)
            {
                plot.triggerPlayEnd();
                _isIn = false;
            }
        }
    }
}

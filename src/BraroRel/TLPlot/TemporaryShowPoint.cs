/*
 * Timeline behaviour that, when its clip plays, passes _isShow and _temporaryId to the director's
 * PlotTimeline.TemporaryShowObj.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
    public class TemporaryShowPoint : PTLBehaviourBase
    {

        [SerializeField]
        bool _isShow;
        [SerializeField]
        int _temporaryId;

        bool _isIn = false;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            _isIn = true;
            if (_playDir == null)
            {
                return;
            }
            PlotTimeline plot = _playDir.GetComponent<PlotTimeline>();
            plot.TemporaryShowObj(_isShow, _temporaryId);
        }
    }
}

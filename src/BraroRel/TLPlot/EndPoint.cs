/*
 * Calls triggerComplete on the director's PlotTimeline when the clip starts, and triggerEnd when
 * it later pauses; _isIn stops triggerEnd for a pause that had no play before it.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace BraroRel.TLPlot
{
	public class EndPoint : PTLBehaviourBase
	{
		private bool _isIn = false;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			_isIn = true;
			time.triggerComplete();
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			if (_playDir == null || !_isIn)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.triggerEnd();
		}
	}
}

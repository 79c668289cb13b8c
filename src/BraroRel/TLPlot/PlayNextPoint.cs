/*
 * Calls PlotTimeline.EndPlayNext when the clip pauses, but only after the clip has started
 * playing; on play it only records that in _isIn.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class PlayNextPoint : PTLBehaviourBase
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
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			if (_isIn)
			{
				time.EndPlayNext();
			}
		}
	}
}

/*
 * When the clip starts playing, calls triggerBuildingFinish on the PlotTimeline attached to
 * _playDir; it does nothing while _playDir is null.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class BuildingFinishPoint : PTLBehaviourBase
	{
		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.triggerBuildingFinish();
		}
	}
}

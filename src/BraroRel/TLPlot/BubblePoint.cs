/*
 * When the clip starts playing, passes _BubbleID and the _forceLeft flag to triggerBubble on the
 * PlotTimeline attached to _playDir; it does nothing while _playDir is null.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class BubblePoint : PTLBehaviourBase
	{
		[SerializeField]
		[Tooltip("是否强制面板在人物左侧显示")]
		private bool _forceLeft = false;
		[SerializeField]
		private string _BubbleID = string.Empty;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.triggerBubble(_BubbleID, _forceLeft);
		}
	}
}

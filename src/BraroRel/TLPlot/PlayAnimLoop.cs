/*
 * Calls PlotTimeline.PlayAniLoop with the anim names and the player only when the clip pauses, not
 * when it starts playing.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class PlayAnimLoop : PTLBehaviourBase
	{
		[SerializeField]
		private string[] anim;
		[SerializeField]
		private string player;
		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.PlayAniLoop(anim, player);
		}
	}
}

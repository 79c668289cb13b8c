/*
 * When the clip plays, passes _name and _loopClip to loopAnimation on the director's PlotTimeline;
 * CreatePlayable only defers to the base class.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class PlayAnimation : PTLBehaviourBase
	{
		[SerializeField]
		private string _name;
		[SerializeField]
		private AnimationClip _loopClip;

		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
		{
			return base.CreatePlayable(graph, owner);
		}

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if(_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.loopAnimation(_name, _loopClip);
		}
	}
}

/*
 * When the clip plays, asks the director's PlotTimeline to reparent _object using _target and
 * _parent with the given local position and rotation. On pause or graph stop it resets that
 * reparenting, but only when _isReset is set and the director's time has reached within 0.02 of
 * _endtime.
 */
using UnityEngine;
using UnityEngine.Playables;
using BraroRel.Equip;

namespace BraroRel.TLPlot
{
	public class ParentPoint : PTLBehaviourBase
	{
		[SerializeField]
		private string _object;
		[SerializeField]
		private string _target;
		[SerializeField]
		private string _parent;
		[SerializeField]
		private Vector3 _localPosition;
		[SerializeField]
		private Vector3 _localRotation;
		[SerializeField]
		private double _endtime;
		[SerializeField]
		private bool _isLocal = true;
		[SerializeField]
		private bool _isReset = true;

		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
		{
			return base.CreatePlayable(graph, owner);
		}

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.toParent(_object, _target, _parent, _isLocal, _localPosition, _localRotation);
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			OnGraphStop(playable);
		}

		public override void OnGraphStop(Playable playable)
		{
			if (_playDir == null)
			{
				return;
			}
			// Example: with _endtime 5, a time of 4.99 goes on to the reset, while 4.9 returns, so
			// a pause early in the clip keeps the new parent.
			if (_endtime - 0.02f >= _playDir.time)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			if (!_isReset)
			{
				return;
			}
			time.toParentReset(_object);
			
		}
	}
}

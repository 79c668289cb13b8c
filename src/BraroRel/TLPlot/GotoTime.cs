/*
 * In play mode, and only while the director is playing, moves the director back to _gotoTime when
 * the clip starts. When the clip pauses after having started, it calls Play on the director again.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace BraroRel.TLPlot
{
	/// <summary>
	/// 回到时间点
	/// </summary>
	public class GotoTime : PTLBehaviourBase
	{
		private bool _isIn = false;

		//回到时间点
		[Tooltip("")]
		[SerializeField]
		private float _gotoTime;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			_isIn = true;
			if(_playDir == null || !Application.isPlaying || _playDir.state != PlayState.Playing)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			// Setting the time and then calling Play continues playback from the new point.
			_playDir.time = _gotoTime;
			_playDir.Play();
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			if (_playDir == null || !_isIn)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			_playDir.Play();
		}
	}
}

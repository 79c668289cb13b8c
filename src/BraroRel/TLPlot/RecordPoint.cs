/*
 * Timeline behaviour that reports dialogue points to the director's PlotTimeline. On play it
 * records the dialogue time for _DialogueID. On the matching pause it triggers the fixed-story
 * dialogue end, passing _noIdleAni.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class RecordPoint : PTLBehaviourBase
	{

		[SerializeField]
		bool _isFixed;
		/// <summary>
		/// Set even when no director was resolved; in that case the pause just clears it without
		/// reporting.
		/// </summary>
		bool _isPlay = false;
		[SerializeField]
		string _DialogueID = string.Empty;
		[SerializeField]
		bool _noIdleAni = false;//添加此属性在FixedStoryDialogueEnd函数内会监听       播放idle动画        true:不播放     false:播放
		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			// Pause reports only after a play has been seen, once per play.
			_isPlay = true;
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline plot = _playDir.GetComponent<PlotTimeline>();
			plot.recordDialogueTime(_DialogueID, _isFixed);
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			if (!_isPlay)
			{
				return;
			}
			_isPlay = false;
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline plot = _playDir.GetComponent<PlotTimeline>();
			plot.triggerFixedStoryDialogueEnd(_DialogueID, _noIdleAni);
		}
	}


}

/*
 * When the clip plays, starts the story dialogue _DialogueID through the director's PlotTimeline
 * and records its time with the _isFixed flag. On the following pause it ends that dialogue,
 * passing _noIdleAni.
 */
using BraroRel.TLPlot;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace BraroRel.TLPlot
{
	public class DialoguePoint : PTLBehaviourBase
	{
		[SerializeField]
		private bool _isFixed = false;
		[SerializeField]
		private bool _noIdleAni = false;
		[SerializeField]
		private string _DialogueID = string.Empty;
		private bool _isPlay = false;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			_isPlay = true;
			time.triggerStoryDialogue(_DialogueID);
			time.recordDialogueTime(_DialogueID, _isFixed);
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			// _isPlay stops a pause that had no play before it from ending the dialogue, and
			// clearing it makes the end call happen once per play.
			if (!_isPlay)
			{
				return;
			}
			_isPlay = false;
			if (_playDir == null)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			time.triggerFixedStoryDialogueEnd(_DialogueID, _noIdleAni);
		}
	}
}

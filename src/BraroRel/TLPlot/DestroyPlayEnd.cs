/*
 * Destroys the director's GameObject when the playable is destroyed, but only in play mode and
 * only after the clip has started playing, which _ok records.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class DestroyPlayEnd : PTLBehaviourBase
	{
		private bool _ok = false;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			_ok = true;
		}

		public override void OnGraphStart(Playable playable)
		{
			base.OnGraphStart(playable);
		}

		public override void OnPlayableDestroy(Playable playable)
		{
			if(_ok && Application.isPlaying && _playDir != null && _playDir.gameObject != null)
			{
				GameObject.Destroy(_playDir.gameObject);
			}
		}
	}
}

/*
 * When the clip plays, unbinds every timeline output whose stream name matches an entry of _key
 * and keeps each old binding in _temp. When the clip pauses or the graph stops, those bindings are
 * restored, unless _resetEnd is off or _isReturnOver is set. With _isReturnOver, each old bound
 * object is passed to PlotTimeline.ClearGB at unbind time instead.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class ClearGenericBinding : PTLBehaviourBase
	{
		[SerializeField]
		private string[] _key = null;
		[SerializeField]
		private bool _resetEnd = true;
		[SerializeField]
		private bool _isReturnOver = false;
		/// <summary>
		/// Maps each unbound track to the object it was bound to; it is rebuilt on every play and
		/// stays null before the first play, so a stop before any play restores nothing.
		/// </summary>
		private Dictionary<Object, Object> _temp = null;
		private bool _isInPlay = false;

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
			_temp = new Dictionary<Object, Object>();
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			foreach (var binding in _playDir.playableAsset.outputs)
			{
				for (var i = 0; i < _key.Length; i++)
				{
					if (binding.streamName == _key[i])
					{
						// The old binding is read before it is cleared, so OnGraphStop can put it
						// back.
						_temp[binding.sourceObject] = _playDir.GetGenericBinding(binding.sourceObject);
						_playDir.SetGenericBinding(binding.sourceObject, null);
						if (time && _isReturnOver){
							time.ClearGB(_temp[binding.sourceObject]);
						}
					}
				}
			}
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			// A pause takes the same restore path as a graph stop.
			OnGraphStop(playable);
		}

		public override void OnGraphStop(Playable playable)
		{
			if (!_resetEnd || _isReturnOver || _temp == null || _playDir == null)
			{
				return;
			}
			foreach (var binding in _temp)
			{
				_playDir.SetGenericBinding(binding.Key, binding.Value);
			}
		}
	}
}

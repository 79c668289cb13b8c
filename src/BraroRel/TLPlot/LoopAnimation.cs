using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	/// <summary>
	/// Pauses the timeline and plays _clip as a legacy Animation on the bound object whose name is
	/// _player.
	/// </summary>
	public class LoopAnimation : PTLBehaviourBase
	{
		[SerializeField]
		private string _player;
		[SerializeField]
		private AnimationClip _clip;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			if (_playDir == null || _player == null || _player.Length == 0 || _clip == null)
			{
				return;
			}
			Object sourceObject = null;
			Animation animation = null;
			foreach (var binding in _playDir.playableAsset.outputs)
			{
				sourceObject = _playDir.GetGenericBinding(binding.sourceObject);
				// When several bindings match, the last matching one wins.
				if (sourceObject != null && sourceObject.name == _player)
				{
					GameObject go = sourceObject as GameObject;
					animation = go == null ? null : go.GetComponent<Animation>();
				}
			}
			if (animation == null)
			{
				return;
			}
			_playDir.Pause();
			// Works on a copy so the asset is not marked legacy; each replay copies the asset
			// again under the same name.
			AnimationClip clip = GameObject.Instantiate(_clip);
			clip.legacy = true;
			animation.AddClip(clip, clip.name);
			animation.Play(clip.name);
		}
	}
}

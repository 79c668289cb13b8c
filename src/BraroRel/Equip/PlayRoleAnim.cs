/*
 * Timeline behaviour that animates a Role bound to the track whose stream name equals _streamName.
 * When the graph starts, it loads into that Role either the fixed clip or every name in the random
 * list. When the behaviour starts playing, it plays the fixed clip or one random name with isyk
 * set, so Role uses Animation.Play rather than a looping crossfade. Role.load and Role.play both
 * add the "youke_{path}_" prefix.
 */
namespace BraroRel.Equip {
	using UnityEngine;
	using UnityEngine.Playables;

	using BraroRel.TLPlot;

	public class PlayRoleAnim : PTLBehaviourBase {
		[SerializeField]
		private string _streamName;
		[SerializeField]
		private string _animName;

		[SerializeField]
		private bool _IsRandom;
		[SerializeField]
		private string[] _RandomAnim;

		private bool _isin;
		public override Playable CreatePlayable (PlayableGraph graph, GameObject owner) {
			return base.CreatePlayable (graph, owner);
		}

		public override void OnGraphStart (Playable playable) {
			base.OnGraphStart (playable);

			if (_playDir == null) {
				return;
			}

			Component comp = null;
			GameObject go = null;
			Object obj = null;
			// Every output with a matching stream name is handled, not just the first one.
			foreach (PlayableBinding pld in _playDir.playableAsset.outputs) {
				if (pld.streamName == _streamName) {
					obj = _playDir.GetGenericBinding (pld.sourceObject);
					// The binding may be a Component or a GameObject, so both casts are tried and
					// whichever succeeds is searched, including inactive children.
					comp = obj as Component;
					go = obj as GameObject;

					Role role = null;
					if (comp) {
						role = comp.GetComponentInChildren<Role> (true);
					} else if (go) {
						role = go.GetComponentInChildren<Role> (true);
					}

					if (role) {
						if (_IsRandom) {
							// Loading every candidate up front means any random pick at play time
							// is already a clip on the Animation.
							for (int i = 0; i < _RandomAnim.Length; i++) {
								role.load (_RandomAnim [i]);
							}
						} else {
							role.load (_animName);
						}
					}
				}
			}
		}

		public override void OnBehaviourPlay (Playable playable, FrameData info) {
			if (_playDir == null) {
				return;
			}
			_isin = true;
			Object obj = null;
			foreach (PlayableBinding pld in _playDir.playableAsset.outputs) {
				if (pld.streamName == _streamName) {
					obj = _playDir.GetGenericBinding (pld.sourceObject);
					Component comp = obj as Component;
					GameObject go = obj as GameObject;

					Role role = null;
					if (comp) {
						role = comp.GetComponentInChildren<Role> (true);
					} else if (go) {
						role = go.GetComponentInChildren<Role> (true);
					}

					if (role) {
						if (_IsRandom) {
							// The upper bound is exclusive: with three names, index 0, 1 or 2 is
							// chosen.
							int i = Random.Range (0, _RandomAnim.Length);
							role.play (_RandomAnim [i], true);
						} else {
							role.play (_animName, true);
						}
					}
				}
			}
		}
	}
}

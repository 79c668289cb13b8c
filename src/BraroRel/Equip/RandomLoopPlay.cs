/*
 * Cycles a Role through a set of idle clips, choosing one at random each time the previous clip's
 * length has passed. play loads the clips into the Role, starts one and enables the component.
 * LateUpdate keeps time. pause stops the Animation and disables the component.
 */
namespace BraroRel.Equip {
	using UnityEngine;
	using UnityEngine.Playables;

	public class RandomLoopPlay : MonoBehaviour {
		[SerializeField]
		private string[] _defaultIdle;
		private Role _role;

		private string[] _anims;
		private float _Animtime;
		private float ptime;

		private void Awake () {
			_role = GetComponent<Role> ();
			// Disabled until play, so LateUpdate does not run before any clips are set.
			this.enabled = false;
		}

		public void play () {
			play (_defaultIdle);
		}
		public void play (string[] anim) {
			if (anim == null || anim.Length == 0) {
				_anims = null;
			} else {
				_anims = anim;
			}
			loads ();

			next ();
			this.enabled = true;

		}

		public void pause () {
			if (_role != null) {
				_role.puase ();
			}
			this.enabled = false;
		}

		private void loads () {
			if (_role == null || _anims == null || _anims.Length == 0) {
				return;
			}

			for (int i = 0; i < _anims.Length; i++) {
				_role.loadAnim (_anims [i]);
			}
		}

		private void next () {
			if (_role == null || _anims == null || _anims.Length == 0) {
				return;
			}

			// A single clip is played directly. Otherwise the exclusive upper bound lets any index
			// up to Length minus 1 be chosen.
			if (_anims.Length == 1) {
				_role.playAnim (_anims [0], false);
			} else {
				_role.playAnim (_anims [UnityEngine.Random.Range (0, _anims.Length)], false);
			}
		}

		private void LateUpdate () {
			if (_role == null || _role.skin == null || _anims == null || _anims.Length == 0) {
				return;
			}
			Animation a = _role.skin.GetComponent<Animation> ();
			if (a == null) {
				return;
			}

			// A zero timer marks the start of a cycle. A clip is picked here, and its length (set
			// by Role.playAnim) becomes the cycle length.
			if (ptime == 0) {
				next ();

				_Animtime = _role.AnimTime;
			}

			ptime += Time.deltaTime;
			// Example: with a 2 s clip and 0.5 s frames, ptime reaches 2.0 on the fourth frame and
			// resets, so the next frame picks a new clip.
			if (ptime >= _Animtime) {
				ptime = 0.0f;
			}
		}
	}
}

/*
 * Mounts role models onto a fixed set of attachment points, plays and stops a PlayableDirector
 * found among this object's children, and forwards timeline callbacks to the eventBack and
 * stopBack handlers. TimeLineEvent clips call onEvent when a clip starts or ends, and onStop when
 * the graph stops. use places a role on the first empty point. onStop calls reset on the Role
 * found under each point, which puts the models back.
 */
namespace BraroRel.Equip {

	using UnityEngine;
	using UnityEngine.Playables;

	using System;

	public class EquipmentTimeLine : MonoBehaviour {

		[SerializeField]
		private Transform[] _points;
		public Transform[] points {
			get { return _points; }
		}

		private PlayableDirector _pd;

		public TimeLineEventDeleagte eventBack { get; set; }
		public Action stopBack { get; set; }

		private void Awake () {
			// Without points the director is never looked up, so play and stop then do nothing.
			if (_points == null) {
				return;
			}
			_pd = gameObject.GetComponentInChildren<PlayableDirector> ();
		}

		internal void onEvent (int index, bool isEnd) {
			if (eventBack != null) {
				eventBack (index, isEnd);
			}
		}

		internal void onStop () {
			if (stopBack != null) {
				stopBack ();
			}

			Transform t = null;
			Role r = null;
			for (int i = 0; i < _points.Length; i++) {
				t = _points [i];
				if (t != null) {
					// The search includes inactive objects, so a Role that mounting deactivated is
					// still found.
					r = t.GetComponentInChildren<Role> (true);
					if (r != null) {
						r.reset ();
					}
				}
			}
		}

		public void play () {
			if (_pd) {
				_pd.Play ();
			}
		}

		public void stop () {
			if (_pd) {
				_pd.Stop ();
			}
		}

		public void use (GameObject role, bool isLocal = true) {
			if (_points == null || role == null) {
				return;
			}

			Role r = role.GetComponentInChildren<Role> ();
			if (r == null) {
				return;
			}
			Transform t = null;
			for (int i = 0; i < _points.Length; i++) {
				t = _points [i];

				// Occupied points are skipped; the first empty point takes the role.
				if (t != null && t.childCount == 0) {
					// Mounting adds a child under this point, so the next call skips it.
					r.toEquip (t, isLocal);
					break;
				}
			}
		}

		public delegate void TimeLineEventDeleagte (int index, bool isEnd);
	}
}

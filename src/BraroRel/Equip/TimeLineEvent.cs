namespace BraroRel.Equip {

	using UnityEngine;
	using UnityEngine.Playables;

	using BraroRel.TLPlot;

	/// <summary>
	/// 时间轴事件
	/// </summary>
	public class TimeLineEvent : PTLBehaviourBase {
		/// <summary>
		/// Index passed on to EquipmentTimeLine.eventBack.
		/// </summary>
		[SerializeField]//事件索引
		private int _index;
		private bool _isIn;

		private EquipmentTimeLine _etl;

		public override void OnBehaviourPlay (Playable playable, FrameData info) {
			_isIn = true;
			if (_playDir == null) {
				return;
			}

			// Looked up on the director's own object. Without it, events and the stop signal go
			// nowhere.
			_etl = _playDir.GetComponent<EquipmentTimeLine> ();
			if (_etl != null) {
				_etl.onEvent (_index, false);
			}
		}

		public override void OnBehaviourPause (Playable playable, FrameData info) {
			if (_playDir == null || _etl == null) {
				return;
			}

			// A pause (the clip's end) is reported only after this clip has started playing.
			if (_isIn) {
				_etl.onEvent (_index, true);
			}

		}

		public override void OnGraphStop (Playable playable) {
			if (_playDir == null || _etl == null) {
				return;
			}

			// Lets EquipmentTimeLine restore all roles, but only after a play has found it.
			_etl.onStop ();
		}
	}
}

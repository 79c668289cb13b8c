/*
 * Role variant that moves only the model (_skin) onto a mount point and hides the role's own
 * object. Before moving the model, it records the model's local position, rotation, scale and
 * parent in an OldData snapshot. reset shows the role again and, if a snapshot exists, puts the
 * model back under its old parent with those local values.
 */
namespace BraroRel.Equip {
	using UnityEngine;

	public class PlayerRole : Role {
		public override void reset () {
			base.gameObject.SetActive (true);
			// A default OldData has a null go and zero vectors, so it means no snapshot was ever
			// taken.
			if (_oldData.Equals (default (OldData))) {
				return;
			}
			_oldData.reset ();
		}
		/// <summary>
		/// 将角色安装在父级
		/// </summary>
		/// <param name="p">父级节点</param>
		/// <param name="islocal">父级TRS 都为零 为 true 可使用此字段 使其在父级的相对位置归零 否则默认只将父级转为此 父级的父级</param>
		internal override void toEquip (Transform p, bool islocal = true) {
			if (_skin == null) {
				return;
			}
			// The snapshot is taken before reparenting, so it holds the values from before
			// mounting.
			_oldData = OldData.create (_skin.gameObject);
			// SetParent keeps the world placement here, so with islocal false the model stays
			// where it was in the world.
			_skin.transform.SetParent (p);
			if (islocal) {
				_skin.transform.localPosition = Vector3.zero;
				_skin.transform.localRotation = Quaternion.identity;
			}

			this.gameObject.SetActive (false);
		}

		/// <summary>
		/// 将角色安装在父级
		/// </summary>
		/// <param name="p">父级节点</param>
		/// <param name="pos">待定位置</param>
		/// <param name="rota">待定角度</param>
		/// <param name="scale">待定缩放</param>
		/// <param name="islocal">父级TRS 都为零 为 true 可使用此字段 使其在父级的相对位置归零 否则默认只将父级转为此 父级的父级</param>
		internal override void toEquip (Transform p, Vector3 pos, Vector3 rota, Vector3 scale, bool islocal = true) {
			if (_skin == null) {
				return;
			}
			_oldData = OldData.create (_skin.gameObject);
			// toEquip takes its own snapshot before reparenting, so it records the same values as
			// the line above.
			toEquip (p, islocal);
			// These values are set after toEquip has zeroed the position, so they replace it;
			// scale is set only on this path.
			if (islocal) {
				_skin.transform.localPosition = pos;
				_skin.transform.localRotation = Quaternion.Euler (rota);
				_skin.transform.localScale = scale;
			}
		}

		private void toActive(GameObject[] list, bool active) {
			if (list == null) {
				return;
			}

			int len = list.Length;
			for (int i = 0; i < len; i++) {
				if (list [i]) {
					list [i].SetActive (active);
				}
			}
		}

		public string GetName () {
			return _path;
		}

		private OldData _oldData;
		private struct OldData {
			internal GameObject go{ get; set; }
			internal Vector3 oldPosition {get;set;}
			internal Quaternion oldRotation {get;set;}
			internal Vector3 oldScale {get;set;}
			internal Transform oldParent { get; set; }

			internal static OldData create (GameObject temp) {
				if (temp == null) {
					return new OldData ();
				}

				return new OldData () {
					go = temp,
						oldPosition = temp.transform.localPosition,
						oldRotation = temp.transform.localRotation,
						oldScale = temp.transform.localScale,
						oldParent = temp.transform.parent
				};
			}

			internal void reset () {
				if (go == null) {
					return;
				}

				// Passing false keeps local values, so the stored local position, rotation and
				// scale apply relative to the restored parent.
				go.transform.SetParent (this.oldParent, false);
				go.transform.localPosition = this.oldPosition;
				go.transform.localRotation = this.oldRotation;
				go.transform.localScale = this.oldScale;
			}
		}
	}
}

namespace BraroRel.Equip {
	using UnityEngine;

	/// <summary>
	/// Model that can be moved onto an anchor and back, and that loads and plays named clips on its
	/// Animation.
	/// </summary>
	public class Role : MonoBehaviour {
		[SerializeField]
		protected string _path;
		[SerializeField]
		protected Animation _skin;

		/// <summary>
		/// 如果此角色 已安装在父节点 并调用此方法 则将安装至 此角色的父节点 的父节点
		/// </summary>
		/// <param name="p">父级节点</param>
		/// <param name="islocal">父级TRS 都为零 为 true 可使用此字段 使其在父级的相对位置归零 否则默认只将父级转为此 父级的父级</param>
		internal virtual void toEquip (Transform p, bool islocal = true) {
			// Only one snapshot is kept, so equipping again before reset overwrites it and reset
			// returns to the most recent former parent.
			_oldPosition = this.transform.localPosition;
			_oldRotation = this.transform.localRotation;
			_oldParent = this.transform.parent;
			if (_oldParent != null) {
				// The former parent stays hidden while the role is away, and reset shows it again.
				_oldParent.gameObject.SetActive (false);
			}

			this.transform.SetParent (p);
			if (islocal) {
				this.transform.localPosition = Vector3.zero;
				this.transform.localRotation = Quaternion.identity;

				// Children are zeroed too, so any offset inside the role is dropped and the model
				// sits exactly on the anchor.
				for (int i = 0, len = this.transform.childCount; i < len; i++) {
					this.transform.GetChild (i).localPosition = Vector3.zero;
					this.transform.GetChild (i).localRotation = Quaternion.identity;

				}
			}
		}

		/// <summary>
		/// 将角色安装在父级待定位置 
		/// </summary>
		/// <param name="p">父级节点</param>
		/// <param name="pos">待定位置</param>
		/// <param name="rota">待定角度</param>
		/// <param name="scale">待定缩放</param>
		/// <param name="islocal">父级TRS 都为零 为 true 可使用此字段 使其在父级的相对位置归零 否则默认只将父级转为此 父级的父级</param>
		internal virtual void toEquip (Transform p, Vector3 pos, Vector3 rota, Vector3 scale, bool islocal = true) {}

		/// <summary>
		/// 复原 角色模型位置
		/// </summary>
		public virtual void reset () {
			if (_oldParent != null) {
				_oldParent.gameObject.SetActive (true);
			}
			// SetParent keeps the world position by default, so the saved local values are applied
			// after it. Scale is not restored here.
			this.transform.SetParent (_oldParent);
			this.transform.localPosition = _oldPosition;
			this.transform.localRotation = _oldRotation;
		}

		/// <summary>
		/// load the Animation clip by the name of clip that id provide.
		/// </summary>
		public void load (string type) {
			// Short names become "youke_<path>_<type>", e.g. path "a" and type "idle" give
			// "youke_a_idle". play builds the same key, so load and play with the same short name
			// match.
			type = string.Format ("youke_{0}_{1}", _path, type);

			loadAnim (type);
		}

		/// <summary>
		/// load the Animation clip by the name of clip.
		/// </summary>
		public void loadAnim (string type) {
			// Empty names, a missing model or a clip that is already present are skipped, so
			// repeated loads cost no lookup.
			if (type == null || type.Length == 0 || _skin == null || _skin.GetClip (type) != null) {
				return;
			}
			// The script layer is asked first. An empty reply or a null first entry falls back to
			// Resources under "Anims/<path>_skin/<name>".
			object[] xlist = LuaFramework.Util.CallMethod ("ViewFactory", "load", type);
			F.Anim.ClipBehaviour anim = null;
			if (xlist != null && xlist.Length > 0) {
				if (xlist [0] == null) {
					anim = ResourcesUtil.Load<F.Anim.ClipBehaviour> (string.Format ("Anims/{0}_skin/{1}", _path, type));
				} else if ((xlist [0] as GameObject) != null) {
					anim = (xlist [0] as GameObject).GetComponent<F.Anim.ClipBehaviour> ();
				}
			} else {
				anim = ResourcesUtil.Load<F.Anim.ClipBehaviour> (string.Format ("Anims/{0}_skin/{1}", _path, type));
			}
			if (anim != null) {
				_skin.AddClip (anim.clip, type);
			}
		}

		public void play (string type, bool isyk = false) {
			type = string.Format ("youke_{0}_{1}", _path, type);
			playAnim (type, isyk);
		}

		/// <summary>
		///停止当前Animation 播放
		/// </summary>
		public void puase () {
			if (_skin != null) {
				_skin.Stop ();
			}
		}

		/// <summary>
		/// play the animation clip that have been load.
		/// </summary>
		public void playAnim (string type, bool isyk = false) {
			if (type == null || type.Length == 0 || _skin == null || _skin.GetClip (type) == null) {
				return;
			}

			if (isyk) {
				_skin.Play (type);
			} else {
				// Only the crossfade path records the length and forces looping, so after a direct
				// play AnimTime keeps its previous value.
				_animtime = _skin.GetClip (type).length;
				_skin.GetClip (type).wrapMode = WrapMode.Loop;
				_skin.CrossFade (type);
			}

			// Re-enabled so the clip plays even if the component had been disabled.
			_skin.enabled = true;
		}

		/// <summary>
		/// animation time
		/// 获取当前动画的播放时间
		/// </summary>
		/// <value>The value.</value>
		public float AnimTime {
			get { return _animtime; }
		}

		/// <summary>
		/// 模型
		/// </summary>
		/// <value>The skin.</value>
		public GameObject skin {
			get {
				if (_skin) {
					return _skin.gameObject;
				} else {
					return null;
				}
			}
		}

		private Vector3 _oldPosition;
		private Quaternion _oldRotation;
		private Transform _oldParent;
		private float _animtime;
	}
}

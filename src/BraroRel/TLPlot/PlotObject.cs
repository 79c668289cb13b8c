/*
 * Supplies the object shown at one plot slot. Unless the slot is delayed, Awake clears its
 * children and loads the prefab at _path, first through the Lua ViewFactory and then through
 * Resources, placing the copy under this transform, or at scene root when fixed. Delayed slots get
 * their object later from createGo or pushGO. A Role inside is renamed to _roleName and _skinName,
 * and end restores its names and parent; other objects are detached when pushed or kept, and
 * destroyed otherwise. OnDestroy calls end.
 */
using BraroRel.Equip;
using UnityEngine;

namespace BraroRel.TLPlot
{
	public class PlotObject : MonoBehaviour
	{
		/// <summary>
		/// Records a Role's name, skin name and parent before create renames it, so reset can undo
		/// the change; a default value has a null _role, and reset then does nothing.
		/// </summary>
		private struct RoleObject
		{
			public Role _role;
			private string _oldName;
			private string _oldSkinName;
			private Transform _oldParent;

			internal static RoleObject create(Role r, string n, string sn)
			{
				RoleObject ro = new RoleObject();
				if(r)
				{
					ro._role = r;
					ro._oldName = r.name;
					ro._oldParent = r.transform.parent;
					r.name = n;
					if(r.skin)
					{
						ro._oldSkinName = r.skin.name;
						r.skin.name = sn;
					}
					return ro;
				}
				return new RoleObject();
			}

			internal void reset()
			{
				if(_role == null)
				{
					return;
				}
				_role.name = _oldName;
				_role.transform.SetParent(_oldParent);
				if (_role.skin != null)
				{
					_role.skin.name = _oldSkinName;
				}
			}
		}

		[SerializeField]
		private string _path;
		[SerializeField]
		private bool _isFixed = false;
		[SerializeField]
		private GameObject _go = null;
		[SerializeField]
		private bool _isDelay = false;
		[SerializeField]
		private bool _iskeep = false;
		[SerializeField]
		private int _index = 0;
		[SerializeField]
		private bool _isChangeRoleName = false;
		[SerializeField]
		private string _roleName;
		[SerializeField]
		private string _skinName;
		private RoleObject _roleObj;
		private bool _isPush = false;
		private bool _isEnd = false;

		public bool isDelay
		{
			get
			{
				return _isDelay;
			}
		}

		private void Awake()
		{
			if (_isDelay)
			{
				return;
			}
			initPlotObject();
		}

		
		internal void initPlotObject(bool isEdit = false)
		{
			if(_go != null)
			{
				return;
			}
			int loop = 0;
			if (transform.childCount > 0)
			{
				for (loop = transform.childCount - 1; loop >= 0; loop--)
				{
					GameObject.Destroy(transform.GetChild(loop).gameObject);
				}
			}
			// Outside edit mode, role prefabs are not loaded here, and an empty path loads
			// nothing; in both cases _go stays null.
			if ((!isEdit && isRole()) || (_path == null || _path.Length == 0))
			{
				return;
			}
			GameObject go = null;
			object[] objs = LuaFramework.Util.CallMethod("ViewFactory", "load", _path, null);
			if(objs != null && objs.Length > 0)
			{
				go = objs[0] as GameObject;
			}
			if(go == null)
			{
				go = ResourcesUtil.Load<GameObject>(_path);
				if (go == null)
				{
					return;
				}
			}
			if (go == null)
			{
				return;
			}
			// With _isFixed the copy sits at scene root, and end then leaves it in place.
			_go = GameObject.Instantiate(go, _isFixed ? null : transform) as GameObject;
			_go.name = go.name;
			PlotTimeline _timeLine = transform.GetComponentInParent<PlotTimeline>();
			if(_isDelay && _timeLine != null)
			{
				// When a delayed slot loads its object late, it calls resetObject on the parent
				// PlotTimeline.
				_timeLine.resetObject();
			}
		}

		public bool isRole(out string name)
		{
			name = FileUtil.GetFileName(_path);
			return isRole();
		}

		public bool isRole()
		{
			// A path counts as a role only when it starts with the roles prefab folder.
			return _path.IndexOf("prefabs/BraroRel/Roles/") == 0;
		}

		public bool createGo(string path)
		{
			if(!_isDelay)
			{
				return false;
			}
			_path = path;
			initPlotObject();
			// go is null here if loading failed or the path is a role's.
			Role r = go != null ? go.GetComponentInChildren<Role>() : null;
			if(r)
			{
				_roleObj = RoleObject.create(r, _roleName, _skinName);
			}
			return true;
		}

		public bool pushGO(GameObject go)
		{
			if (!_isDelay)
			{
				return false;
			}
			if(go == null)
			{
				// A null object still reports success but changes nothing.
				return true;
			}
			_isPush = true;
			this._go = go;
			Role r = go.GetComponentInChildren<Role>();
			if (r)
			{
				_roleObj = RoleObject.create(r, _roleName, _skinName);
			}
			go.transform.SetParent(transform);
			return true;
		}

		internal GameObject go
		{
			get
			{
				return _go;
			}
		}

		public int index
		{
			get
			{
				return _index;
			}
		}

		public void end()
		{
			if(_go == null || _isFixed || _isEnd)
			{

				return;
			}
			// _isEnd makes repeated calls, such as end followed by OnDestroy, run the cleanup only
			// once.
			_isEnd = true;
			if(_roleObj._role != null)
			{
				_roleObj.reset();
				if(_iskeep)
				{
					_go.transform.SetParent(null);
				}
			}
			else if (_isPush || _iskeep)
			{
				_go.transform.SetParent(null);
			}
			else
			{
				GameObject.Destroy(_go);
			}
			_go = null;
		}

		private void OnDestroy()
		{
			end();
		}
	}
}

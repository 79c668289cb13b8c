/*
 * Attaches a Role to an equipment point for the length of the clip. At graph start it keeps a
 * point named _target from an active EquipmentTimeLine as the parent. On play, GetRole finds the
 * role and toEquip attaches it; for dynamic targets, PlotTimeline.getEquipGD replaces the parent
 * first. On pause or graph stop, the role is reset and can be turned to _endAngle around the Y
 * axis.
 */
using BraroRel.Equip;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class PlayEquipmentTL : PTLBehaviourBase
	{
		[SerializeField]
		protected string _object;

		[SerializeField]
		protected string _equip;

		[SerializeField]
		protected string _target;

		[Tooltip("是否是动态物体（三选一物体 或 游客交互的通用物体）")]
		[SerializeField]
		protected bool _isDynamic;

		[SerializeField]
		private bool _isResetAngle;

		[SerializeField]
		private int _endAngle;

		protected Role _role;

		protected Transform _parent;

		[SerializeField]
		protected bool _isLocal = true;

		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
		{
			return base.CreatePlayable(graph, owner);
		}

		public override void OnGraphStart(Playable playable)
		{
			base.OnGraphStart(playable);
			
			// The first matching point in any active EquipmentTimeLine is kept; if none matches,
			// _parent keeps its earlier value.
			EquipmentTimeLine[] tls = GameObject.FindObjectsOfType<EquipmentTimeLine>();
			foreach(var tl in tls)
			{
				if (tl.gameObject.activeInHierarchy)
				{
					foreach (var p in tl.points)
					{
						if (p != null && p.name == _target)
						{
							_parent = p;
							return;
						}
					}
				}
			}
		}

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			Role role = GetRole();
			if (role == null)
			{
				return;
			}
			role.toEquip(_parent, _isLocal);
			_role = role;
		}

		protected Role GetRole()
		{
			if (_playDir == null)
			{
				return null;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			if (_isDynamic && time != null)
			{
				GameObject gd = time.getEquipGD(_target);
				if (gd != null)
				{
					_parent = gd.transform;
				}
			}
				
				
			GameObject go = PlotUtil.FindGameObject(_object);
			Role role = null;
			if (go != null)
			{
				role = go.GetComponent<Role>();
			}
			// Falls back to PlotTimeline.GetRoleByName with the last segment of _object; for
			// example, npc/hero looks up hero.
			if(role == null)
			{
				string roleName = System.IO.Path.GetFileName(_object);
				role = time.GetRoleByName(roleName);
			}
			return role;
		}
			

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			OnGraphStop(playable);
		}

		public override void OnGraphStop(Playable playable)
		{
			if (_role)
			{
				_role.reset();
				if(_isResetAngle)
				{
					_role.skin.transform.localRotation = Quaternion.Euler(0, _endAngle, 0);
				}
			}
			// Clearing _role makes the second reset, from a pause followed by a graph stop, do
			// nothing.
			_role = null;
		}
	}
}

/*
 * Works like PlayEquipmentTL, but calls the toEquip overload that also applies the serialized
 * position, rotation and scale when it attaches the role.
 */
using BraroRel.Equip;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class PlayEquipmentTL2 : PlayEquipmentTL
	{
		[SerializeField]
		protected Vector3 _pos;

		[SerializeField]
		protected Vector3 _rota;

		[SerializeField]
		protected Vector3 _scale;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			Role role = GetRole();
			if (role == null)
			{
				return;
			}
			role.toEquip(_parent, _pos, _rota, _scale, _isLocal);
			_role = role;
		}
	}
}

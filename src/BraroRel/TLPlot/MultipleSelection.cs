/*
 * When the clip plays, binds the _streamName track, then each extra stream in _beanList, to the
 * first active GameObject among that stream's candidate paths. When a stream finds one, the object
 * is bound to every output with that stream name. Its EquipmentTimeLine is then handed to the
 * director's PlotTimeline.
 */
using BraroRel.Equip;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class MultipleSelection : PTLBehaviourBase
	{
		[System.Serializable]
		private class ParameterBean
		{
			public string _streamName;
			public string[] _equipPaths;
		}
		[SerializeField]
		private string _streamName;
		[SerializeField]
		private string[] _equipPaths;
		[SerializeField]
		private ParameterBean[] _beanList;
		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			selected(_streamName, _equipPaths);
			if(_beanList != null)
			{
				foreach(var param in _beanList)
				{
					selected(param._streamName, param._equipPaths);
				}
			}
		}

		private void selected(string name, string[] path)
		{
			if (_playDir == null || path == null || name == null || name.Length == 0 || path.Length == 0)
			{
				return;
			}
			GameObject go = null;
			// Paths are tried in order, and a missing or inactive object is cleared so the loop
			// moves on. Example: with path A inactive and path B active, B is bound; if none is
			// active, nothing changes.
			foreach (var p in path)
			{
				if (p != null)
				{
					go = PlotUtil.FindGameObject(p);
				}
				if (go != null && go.activeInHierarchy)
				{
					break;
				}
				else
				{
					go = null;
				}
			}
			if (go == null)
			{
				return;
			}
			
			foreach (var binding in _playDir.playableAsset.outputs)
			{
				if (binding.streamName == name)
				{
					PlotUtil.SetGenericBinding(_playDir, binding, go);
				}
			}
			{
				PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
				if (time == null)
				{
					return;
				}
				time.injectionEquip(go.GetComponent<EquipmentTimeLine>());
			}
		}
	}
}

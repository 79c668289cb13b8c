/*
 * When the graph starts, chooses for each bean the first of its equipment paths whose object
 * exists and is active. It maps the bean's _editPath to that path and hands the whole map to the
 * director's PlotTimeline through injectionPath.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class PathMultipleSelection : PTLBehaviourBase
	{
		[System.Serializable]
		private class ParameterBean
		{
			public bool _sel = false;
			public string _editPath;
			public List<string> _equipPaths = new List<string>();
		}
		[SerializeField]
		private ParameterBean[] _beanList;

		public override void OnGraphStart(Playable playable)
		{
			base.OnGraphStart(playable);
			if (_playDir == null || _beanList == null || _beanList.Length == 0)
			{
				return;
			}
			PlotTimeline time = _playDir.GetComponent<PlotTimeline>();
			if (time == null)
			{
				return;
			}
			Dictionary<string, string> dic = new Dictionary<string, string>();
			GameObject go = null;
			foreach(var param in _beanList)
			{
				foreach(var path in param._equipPaths)
				{
					go = PlotUtil.FindGameObject(path);
					if (go != null && go.activeInHierarchy)
					{
						// Each _editPath must be unique across beans, since Dictionary.Add throws
						// on a repeated key.
						dic.Add(param._editPath, path);
						break;
					}
				}
			}
			time.injectionPath(dic);
		}
	}
}

/*
 * Puts a list of scene objects back into stored states when the playable is destroyed. On clip
 * play, each entry's path is resolved to a GameObject, through PlotTimeline.GetSelectedPath when
 * the director has a PlotTimeline and as given otherwise. On destroy, each object that was found
 * gets its active flag and its local position, rotation and scale set from its entry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class EndResetState : PTLBehaviourBase
	{
		[System.Serializable]
		private class ParameterBean
		{
			public string _path;
			public GameObject _go;
			public bool _active;
			public Vector3 _point;
			public Quaternion _rotation;
			public Vector3 _scale;
		}
		[SerializeField]
		private List<ParameterBean> _paramList = new List<ParameterBean>();
		private bool _ok = false;

		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			_ok = true;
			PlotTimeline time = null;
			if(_playDir != null)
			{
				time = _playDir.GetComponent<PlotTimeline>();
			}
			GameObject obj = null;
			foreach(var param in _paramList)
			{
				if(time != null)
				{
					obj = PlotUtil.FindGameObject(time.GetSelectedPath(param._path));
				}
				else
				{
					obj = PlotUtil.FindGameObject(param._path);
				}
				// A failed lookup stores null, and that entry is skipped on destroy.
				param._go = obj;
			}
		}

		public override void OnGraphStart(Playable playable)
		{
			base.OnGraphStart(playable);
		}

		public override void OnPlayableDestroy(Playable playable)
		{
			if(_paramList == null || !_ok)
			{
				return;
			}
			foreach(var param in _paramList)
			{
				if(param._go != null)
				{
					param._go.SetActive(param._active);
					param._go.transform.localPosition = param._point;
					param._go.transform.localRotation = param._rotation;
					param._go.transform.localScale = param._scale;
				}
			}
		}
	}
}

/*
 * Timeline behaviour that, on play, looks up _path and each path in _beanList with
 * PlotUtil.FindGameObject and sets every found object active or inactive. Activating also
 * activates each ancestor, so the object ends up visible in the hierarchy; deactivating touches
 * only the object itself.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class ResetState : PTLBehaviourBase
	{
		[SerializeField]
		string _path;
		[SerializeField]
		bool _state;

		[SerializeField]
		ParameterBean[] _beanList;

		[System.Serializable]
		class ParameterBean
		{
			public string _path;
			public bool _state;
		}
		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{

	
			reset(_path, _state);
			if (_beanList != null)
			{
				foreach (var item in _beanList)
				{
					reset(item._path, item._state);
				}
			}

		}

		void reset(string path, bool state)
		{
			// A null or empty path is skipped, so an unset _path still lets _beanList run.
			if (path == null || path.Length == 0)
			{
				return;
			}
			GameObject go = PlotUtil.FindGameObject(path);

			if (go != null)
			{				
				setState(go, state);
			}
		}

		protected virtual void setState(GameObject go, bool state)
		{
			if (go == null)
			{
				return;
			}
			
			go.SetActive(state);
			if (state && go.transform.parent != null)
			{
				setState(go.transform.parent.gameObject, state);
			}
		}
	}
}

 /*
  * Base for the plot timeline behaviours. At graph start it resolves _erPD through the graph's
  * resolver and caches the PlayableDirector found on that object in _playDir, which subclasses
  * read.
  */
 using UnityEngine.Timeline;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Audio;
namespace BraroRel.TLPlot
{
	
	
	public class PTLBehaviourBase : BasicPlayableBehaviour
	{

		public ExposedReference<Object> _erPD;

		protected PlayableDirector _playDir = null;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            return base.CreatePlayable(graph, owner);
        }

        public override void OnGraphStart(Playable playable)
		{
			// The director is resolved only once; later graph starts keep the cached one.
			if (_playDir != null)
			{
				return;
			}
			Object obj = _erPD.Resolve(playable.GetGraph().GetResolver());
			_playDir = PlotUtil.GetComponent<PlayableDirector>(obj);

		}

		
	}

	
}

/*
 * Timeline behaviour that, on play, finds the Role under the binding of the output named
 * _streamName. At the end of that frame it sets the skin's local rotation to _angle degrees about
 * the Y axis.
 */
using BraroRel.Equip;
using System.Collections;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
    public class RoleRotation : PTLBehaviourBase
    {

        [SerializeField]
        string _streamName;

        [SerializeField]
        int _angle = 0;

        Role _role = null;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (_playDir == null)
            {
                return;
            }

            foreach (var item in _playDir.playableAsset.outputs)
            {
                // Only the first output with a matching stream name is used.
                if (item.streamName == _streamName)
                {
                    _role = PlotUtil.GetComponentInChildren<Role>(_playDir.GetGenericBinding(item.sourceObject));
                    break;
                }
            }

            // _role is assigned only on a match, so if no output matches it keeps any Role found
            // on an earlier play.
            if (_role == null)
            {
                return;
            }

            PlotTimeline plot = _playDir.GetComponent<PlotTimeline>();
            // The coroutine runs on the director's PlotTimeline and waits for end of frame, so the
            // rotation is written after that frame's updates.
            plot.StartCoroutine(reset());
        }
        IEnumerator reset() {
            yield return new WaitForEndOfFrame();
            _role.skin.transform.localRotation = Quaternion.Euler(0, _angle, 0);
        }
    }


}

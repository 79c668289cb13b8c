/*
 * Timeline behaviour that, on play, sets the monitor-order flag on the Player under each output
 * whose stream name is listed in _streams, saving each prior value first. On pause, if _endReset
 * is set, it writes the saved values back. _roles and _monitorOrder are filled together, so index
 * i in one matches index i in the other.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
namespace BraroRel.TLPlot
{
    public class RoleSetMonitorOrder : PTLBehaviourBase
    {

        [SerializeField]
        bool _isMonitorOrder;

        [SerializeField]
        bool _endReset;

        [SerializeField]
        List<string> _streams=new List<string>();

        List<Player> _roles = new List<Player>();
        List<bool> _monitorOrder = new List<bool>();

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (_playDir == null)
            {
                return;
            }

            // Roles are added in output order, not _streams order. A binding without a Player adds
            // null. Each play records afresh.
            _roles.Clear();
            _monitorOrder.Clear();
            foreach (var item in _playDir.playableAsset.outputs)
            {
                // IndexOf is an exact string match. Each output is added at most once, even if its
                // name appears twice in _streams.
                if (_streams.IndexOf(item.streamName)!=-1)
                {
                    _roles.Add(PlotUtil.GetComponentInChildren<Player>(_playDir.GetGenericBinding(item.sourceObject)));
                }
            }

            if (_roles.Count == 0)
            {
                return;
            }
            Player role = null;
            for (int i = 0; i < _roles.Count; i++)
            {
                role = _roles[i];
                if (role)
                {
                    _monitorOrder.Add(role.GetIsMonitorOrder());
                    role.SetIsMonitorOrder(_isMonitorOrder);
                }
                else {
                    // This placeholder keeps _monitorOrder aligned with _roles when an entry is
                    // null.
                    _monitorOrder.Add(false);
                }
                
            }
            
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            // With _endReset false, the flags set on play stay in place after the clip.
            if (_roles.Count == 0||_endReset==false)
            {
                return;
            }

            Player role = null;
            for (int i = 0; i < _roles.Count; i++)
            {
                role = _roles[i];
                if (role)
                {
                    // Restores by index.
                    role.SetIsMonitorOrder(_monitorOrder[i]);
                }
                
            }
        }
    }
}

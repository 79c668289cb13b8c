/*
 * Timeline behaviour that holds a serialized _streamName and whose OnPlayableDestroy override is
 * empty.
 */
using UnityEngine;
using UnityEngine.Playables;
using BraroRel.Equip;

namespace BraroRel.TLPlot
{
    public class ResetEquipState : PTLBehaviourBase
    {


        
        [SerializeField]
        string _streamName;

        public override void OnPlayableDestroy(Playable playable)
        {
            
        }
        
    }


}

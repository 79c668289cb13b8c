/*
 * ResetState variant that switches only the found object itself; its inactive ancestors are left
 * inactive.
 */
using BraroRel.TLPlot;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class SelfResetState : ResetState
	{

        protected override void setState(GameObject go, bool state)
        {
            if (go == null)
            {
                return;
            }

            go.SetActive(state);
           
        }
    }
}

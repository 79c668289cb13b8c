/*
 * Declares no members, so it behaves exactly as PTLBehaviourBase.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
	public class LoopPoint : PTLBehaviourBase
	{

	}
}

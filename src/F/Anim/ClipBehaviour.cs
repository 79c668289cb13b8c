using UnityEngine;

namespace F.Anim {
    /// <summary>
    /// An animation clip kept as a loadable asset: a role loads it by path and adds its clip to
    /// the skin's Animation.
    /// </summary>
    public class ClipBehaviour : MonoBehaviour {
        public AnimationClip clip;
    }
}

/*
 * Exposes an inspector-set integer tag through clicktag; assigning to clicktag does nothing.
 */
namespace BraroRel.view
{
    using UnityEngine;

    public class ClickGame : MonoBehaviour
    {
        [SerializeField]
        private int _clicktag;

        public int clicktag { get { return _clicktag; } set { } }

    }
}

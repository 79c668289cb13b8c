using UnityEngine;

namespace F {
    /// <summary>
    /// Base of the scrolling list controls.
    /// </summary>
    public class UIScroller : MonoBehaviour {
        public delegate void OnValueChanged(float value);
    }
}

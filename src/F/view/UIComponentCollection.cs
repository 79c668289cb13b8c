using UnityEngine;

namespace F.view {
    /// <summary>
    /// A panel's components, set in its scene, fetched by slot.
    /// </summary>
    public class UIComponentCollection : MonoBehaviour {
        [SerializeField]
        private Component[] components;

        public Component Get(int index) {
            return components[index];
        }
    }
}

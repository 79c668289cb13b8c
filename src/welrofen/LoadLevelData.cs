/*
 * A click on this object raises GameValue.onLoadingLevel for the level number already in
 * GameValue.level.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace welrofen {
    public class LoadLevelData : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick (PointerEventData eventData) {
            GameValue.onLoadingLevel();
        }
    }
}

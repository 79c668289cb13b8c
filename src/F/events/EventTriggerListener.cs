using UnityEngine;
using UnityEngine.EventSystems;

namespace F.events {
    /// <summary>
    /// The callback kinds of UI event listeners, bound for Lua.
    /// </summary>
    public class EventTriggerListener : MonoBehaviour {
        public delegate void VoidDelegate(GameObject go);
        public delegate void PointerEventDelegate(GameObject go, PointerEventData eventData);
        public delegate void BaseEventDelegate(GameObject go, BaseEventData eventData);
    }
}

// Stand-in for UnityEngine.EventSystems: pointer event data, the handler interfaces and
// ExecuteEvents, through which the host (standing in for the input module) delivers pointer
// events to the components of an object or of its nearest ancestor that handles them.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract class AbstractEventData
    {
        public bool used { get; private set; }
        public void Use() { used = true; }
    }

    public class BaseEventData : AbstractEventData
    {
        public GameObject selectedObject { get; set; }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }
        public GameObject pointerEnter { get; set; }
        public GameObject pointerPress { get; set; }
        public GameObject rawPointerPress { get; set; }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        /// <summary>
        /// A new event here starts with clickCount 1. Unity's constructor sets it to 0, so code
        /// that reads the count before any click is counted sees one more here.
        /// </summary>
        public int clickCount { get; set; } = 1;
        public InputButton button { get; set; }
        /// <summary>
        /// The event system argument is ignored here. Unity passes it on to the base event data,
        /// which keeps it.
        /// </summary>
        public PointerEventData(EventSystem eventSystem) { }
    }

    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }
    }

    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }

    public abstract class UIBehaviour : MonoBehaviour { }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static EventFunction<IPointerClickHandler> pointerClickHandler { get; } = (h, d) => h.OnPointerClick((PointerEventData)d);
        public static EventFunction<IPointerDownHandler> pointerDownHandler { get; } = (h, d) => h.OnPointerDown((PointerEventData)d);
        public static EventFunction<IPointerUpHandler> pointerUpHandler { get; } = (h, d) => h.OnPointerUp((PointerEventData)d);
        public static EventFunction<IPointerEnterHandler> pointerEnterHandler { get; } = (h, d) => h.OnPointerEnter((PointerEventData)d);
        public static EventFunction<IPointerExitHandler> pointerExitHandler { get; } = (h, d) => h.OnPointerExit((PointerEventData)d);

        /// <summary>Calls the handler on every enabled component of target that implements T.</summary>
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null || !target.activeInHierarchy) return false;
            bool any = false;
            foreach (Component c in target.m_Components.ToArray())
            {
                if (!(c is T h) || c.m_Destroyed || c is Behaviour b && !b.enabled) continue;
                any = true;
                try { functor(h, eventData); }
                catch (Exception e) { Debug.LogException(e); }
            }
            return any;
        }

        /// <summary>Walks from root up its parents and executes on the first that handles T.</summary>
        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            for (Transform t = root != null ? root.transform : null; t != null; t = t.parent)
                if (Execute(t.gameObject, eventData, functor)) return t.gameObject;
            return null;
        }
    }
}

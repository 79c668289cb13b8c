// Stand-in for EasyTouch 5 (HedgehogTeam.EasyTouch): the EasyTouch component with its static
// gesture events, and Gesture. There is no touch screen: the host plays the input system and
// raises typed gestures through EasyTouch.RaiseGesture / Raise; they reach the subscribers while
// an enabled EasyTouch component is in the scene, and pinch and twist only while enabled.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace HedgehogTeam.EasyTouch
{
    public class BaseFinger
    {
        /// <summary>Screen position in pixels (for two fingers: their midpoint).</summary>
        public Vector2 position;
        /// <summary>The scene object under the finger, as the host's pick found it.</summary>
        public GameObject pickedObject;
    }

    public class Gesture : BaseFinger, ICloneable
    {
        public EasyTouch.SwipeDirection swipe;
        public float swipeLength;
        public Vector2 swipeVector;
        public float deltaPinch;
        public float twistAngle;
        public float twoFingerDistance;
        public EasyTouch.EvtType type;

        public object Clone() { return MemberwiseClone(); }

        /// <summary>The touch point in the world, z units in front of the main camera.</summary>
        public Vector3 GetTouchToWorldPoint(float z)
        {
            return MainCamera().ScreenToWorldPoint(new Vector3(position.x, position.y, z));
        }

        /// <summary>The touch point in the world, at the camera depth of position3D.</summary>
        public Vector3 GetTouchToWorldPoint(Vector3 position3D)
        {
            Camera cam = MainCamera();
            float depth = (Quaternion.Inverse(cam.transform.rotation) * (position3D - cam.transform.position)).z;
            return cam.ScreenToWorldPoint(new Vector3(position.x, position.y, depth));
        }

        /// <summary>Angle of the swipe or drag in degrees, counter-clockwise from the right.</summary>
        public float GetSwipeOrDragAngle()
        {
            return Mathf.Atan2(swipeVector.y, swipeVector.x) * Mathf.Rad2Deg;
        }

        public Vector2 NormalizedPosition()
        {
            return new Vector2(position.x / Screen.width, position.y / Screen.height);
        }

        public bool IsOverUIElement()
        {
            return GetCurrentFirstPickedUIElement() != null;
        }

        /// <summary>Whether the touch is inside tr; camera null for an overlay canvas, where UI
        /// world positions are screen pixels.</summary>
        public bool IsOverRectTransform(RectTransform tr, Camera camera = null)
        {
            return Contains(tr, position, camera);
        }

        /// <summary>The topmost UI graphic under the touch that takes raycasts, or null.</summary>
        public GameObject GetCurrentFirstPickedUIElement(bool isTwoFinger = false)
        {
            GameObject best = null;
            int bestOrder = int.MinValue;
            // Scene order is drawing order: a later graphic of the same canvas order is on top.
            foreach (Graphic g in UnityEngine.Object.FindObjectsOfType<Graphic>())
            {
                if (!g.isActiveAndEnabled || !g.raycastTarget) continue;
                Canvas canvas = g.GetComponentInParent<Canvas>();
                if (canvas == null || Blocked(g.transform) || !Contains(g.rectTransform, position, null)) continue;
                if (canvas.sortingOrder < bestOrder) continue;
                bestOrder = canvas.sortingOrder;
                best = g.gameObject;
            }
            return best;
        }

        /// <summary>The object under the touch. Without a physics scene the stand-in knows it
        /// only from the host's pick, so this is pickedObject.</summary>
        public GameObject GetCurrentPickedObject(bool isTwoFinger = false)
        {
            return pickedObject;
        }

        static Camera MainCamera()
        {
            Camera cam = Camera.main;
            if (cam == null) throw new InvalidOperationException("EasyTouch: no camera tagged MainCamera");
            return cam;
        }

        static bool Blocked(Transform t)
        {
            for (; t != null; t = t.parent)
            {
                CanvasGroup cg = t.GetComponent<CanvasGroup>();
                if (cg != null && cg.enabled && !cg.blocksRaycasts) return true;
            }
            return false;
        }

        static bool Contains(RectTransform tr, Vector2 screen, Camera camera)
        {
            if (tr == null) return false;
            Vector3 world = new Vector3(screen.x, screen.y, tr.position.z);
            if (camera != null)
            {
                float depth = (Quaternion.Inverse(camera.transform.rotation) * (tr.position - camera.transform.position)).z;
                world = camera.ScreenToWorldPoint(new Vector3(screen.x, screen.y, depth));
            }
            Vector3 p = tr.InverseTransformPoint(world);
            Rect r = tr.rect;
            return p.x >= r.x && p.x <= r.x + r.width && p.y >= r.y && p.y <= r.y + r.height;
        }
    }

    public class EasyTouch : MonoBehaviour
    {
        public enum EvtType
        {
            None,
            On_TouchStart, On_TouchUp, On_SimpleTap, On_DoubleTap,
            On_LongTapStart, On_LongTap, On_LongTapEnd,
            On_DragStart, On_Drag, On_DragEnd, On_Swipe,
            On_TouchStart2Fingers, On_Twist, On_TwistEnd, On_PinchIn, On_PinchOut, On_PinchEnd,
            On_Cancel2Fingers,
        }

        public enum SwipeDirection { None, Left, Right, Up, Down, UpLeft, UpRight, DownLeft, DownRight, Other, All }

        public delegate void TouchStartHandler(Gesture gesture);
        public delegate void TouchUpHandler(Gesture gesture);
        public delegate void SimpleTapHandler(Gesture gesture);
        public delegate void DoubleTapHandler(Gesture gesture);
        public delegate void LongTapStartHandler(Gesture gesture);
        public delegate void LongTapHandler(Gesture gesture);
        public delegate void LongTapEndHandler(Gesture gesture);
        public delegate void DragStartHandler(Gesture gesture);
        public delegate void DragHandler(Gesture gesture);
        public delegate void DragEndHandler(Gesture gesture);
        public delegate void SwipeHandler(Gesture gesture);
        public delegate void TouchStart2FingersHandler(Gesture gesture);
        public delegate void TwistHandler(Gesture gesture);
        public delegate void TwistEndHandler(Gesture gesture);
        public delegate void PinchInHandler(Gesture gesture);
        public delegate void PinchOutHandler(Gesture gesture);
        public delegate void PinchEndHandler(Gesture gesture);
        public delegate void Cancel2FingersHandler(Gesture gesture);

        public static event TouchStartHandler On_TouchStart;
        public static event TouchUpHandler On_TouchUp;
        public static event SimpleTapHandler On_SimpleTap;
        public static event DoubleTapHandler On_DoubleTap;
        public static event LongTapStartHandler On_LongTapStart;
        public static event LongTapHandler On_LongTap;
        public static event LongTapEndHandler On_LongTapEnd;
        public static event DragStartHandler On_DragStart;
        public static event DragHandler On_Drag;
        public static event DragEndHandler On_DragEnd;
        public static event SwipeHandler On_Swipe;
        public static event TouchStart2FingersHandler On_TouchStart2Fingers;
        public static event TwistHandler On_Twist;
        public static event TwistEndHandler On_TwistEnd;
        public static event PinchInHandler On_PinchIn;
        public static event PinchOutHandler On_PinchOut;
        public static event PinchEndHandler On_PinchEnd;
        public static event Cancel2FingersHandler On_Cancel2Fingers;

        static bool s_EnablePinch = true;
        static bool s_EnableTwist = true;

        static EasyTouch()
        {
            Engine.Resetting += () =>
            {
                s_EnablePinch = s_EnableTwist = true;
                On_TouchStart = null; On_TouchUp = null; On_SimpleTap = null; On_DoubleTap = null;
                On_LongTapStart = null; On_LongTap = null; On_LongTapEnd = null;
                On_DragStart = null; On_Drag = null; On_DragEnd = null; On_Swipe = null;
                On_TouchStart2Fingers = null; On_Twist = null; On_TwistEnd = null;
                On_PinchIn = null; On_PinchOut = null; On_PinchEnd = null; On_Cancel2Fingers = null;
            };
        }

        public static void SetEnablePinch(bool enable) { s_EnablePinch = enable; }
        public static bool GetEnablePinch() { return s_EnablePinch; }
        public static void SetEnableTwist(bool enable) { s_EnableTwist = enable; }
        public static bool GetEnableTwist() { return s_EnableTwist; }

        /// <summary>Host side: builds a gesture of the named event ("On_SimpleTap" or
        /// "SimpleTap") at a screen position over an object and raises it. Returns the gesture,
        /// or null when it was not raised (no enabled EasyTouch, or pinch/twist switched off).</summary>
        public static Gesture RaiseGesture(string eventName, Vector2 position, GameObject pickedObject = null)
        {
            string name = eventName.StartsWith("On_") ? eventName : "On_" + eventName;
            if (!Enum.TryParse(name, out EvtType type) || type == EvtType.None)
                throw new ArgumentException("EasyTouch has no event " + eventName);
            Gesture g = new Gesture { type = type, position = position, pickedObject = pickedObject };
            return Raise(g) ? g : null;
        }

        /// <summary>Host side: raises a gesture the host built, by its type. A swipe or drag
        /// with a swipeVector and no direction gets its length and direction here.</summary>
        public static bool Raise(Gesture gesture)
        {
            EasyTouch et = FindObjectOfType<EasyTouch>();
            if (et == null || !et.enabled) return false;
            EvtType t = gesture.type;
            if (!s_EnablePinch && (t == EvtType.On_PinchIn || t == EvtType.On_PinchOut || t == EvtType.On_PinchEnd)) return false;
            if (!s_EnableTwist && (t == EvtType.On_Twist || t == EvtType.On_TwistEnd)) return false;
            if (gesture.swipe == SwipeDirection.None && gesture.swipeVector != Vector2.zero)
            {
                gesture.swipeLength = gesture.swipeVector.magnitude;
                gesture.swipe = Direction(gesture.swipeVector);
            }
            switch (t)
            {
                case EvtType.On_TouchStart: On_TouchStart?.Invoke(gesture); break;
                case EvtType.On_TouchUp: On_TouchUp?.Invoke(gesture); break;
                case EvtType.On_SimpleTap: On_SimpleTap?.Invoke(gesture); break;
                case EvtType.On_DoubleTap: On_DoubleTap?.Invoke(gesture); break;
                case EvtType.On_LongTapStart: On_LongTapStart?.Invoke(gesture); break;
                case EvtType.On_LongTap: On_LongTap?.Invoke(gesture); break;
                case EvtType.On_LongTapEnd: On_LongTapEnd?.Invoke(gesture); break;
                case EvtType.On_DragStart: On_DragStart?.Invoke(gesture); break;
                case EvtType.On_Drag: On_Drag?.Invoke(gesture); break;
                case EvtType.On_DragEnd: On_DragEnd?.Invoke(gesture); break;
                case EvtType.On_Swipe: On_Swipe?.Invoke(gesture); break;
                case EvtType.On_TouchStart2Fingers: On_TouchStart2Fingers?.Invoke(gesture); break;
                case EvtType.On_Twist: On_Twist?.Invoke(gesture); break;
                case EvtType.On_TwistEnd: On_TwistEnd?.Invoke(gesture); break;
                case EvtType.On_PinchIn: On_PinchIn?.Invoke(gesture); break;
                case EvtType.On_PinchOut: On_PinchOut?.Invoke(gesture); break;
                case EvtType.On_PinchEnd: On_PinchEnd?.Invoke(gesture); break;
                case EvtType.On_Cancel2Fingers: On_Cancel2Fingers?.Invoke(gesture); break;
                default: return false;
            }
            return true;
        }

        // One of eight directions, each a 45-degree sector.
        static SwipeDirection Direction(Vector2 v)
        {
            float a = Mathf.Atan2(v.y, v.x) * Mathf.Rad2Deg;
            if (a < 0f) a += 360f;
            SwipeDirection[] dirs = { SwipeDirection.Right, SwipeDirection.UpRight, SwipeDirection.Up, SwipeDirection.UpLeft,
                SwipeDirection.Left, SwipeDirection.DownLeft, SwipeDirection.Down, SwipeDirection.DownRight };
            return dirs[(int)Math.Floor((a + 22.5f) / 45f) % 8];
        }
    }
}

/*
 * Forwards EasyTouch gesture events to Lua functions registered under fixed event names such as
 * "TouchDrag". Awake subscribes one handler to each static EasyTouch event, and each handler
 * passes its gesture to Dispatch. Start creates the registration table and instantiates the
 * EasyTouch prefab from Resources. Each event name maps to a Hashtable keyed by GameObject: the
 * manager's own GameObject holds a list of handlers that fire for every gesture, and any other
 * GameObject holds one handler that fires only when the gesture picked that object. AddEvent,
 * RemoveEvent and ClearEvents need Start or ResetEasyTouch to have run first, because the table is
 * created there.
 */
using UnityEngine;
using System;
using System.Diagnostics;
using Debugger = LuaInterface.Debugger;
using UObject = UnityEngine.Object;
using LuaInterface;
using LuaFramework;
using System.Collections;
using System.Collections.Generic;
using HedgehogTeam.EasyTouch;
using Gesture = HedgehogTeam.EasyTouch.Gesture;

namespace LuaFramework {
    public class InputManager : Manager {
        private HedgehogTeam.EasyTouch.EasyTouch easyTouch;
        /// <summary>
        /// Maps event name to a Hashtable whose values are either a List of LuaFunction, under this
        /// manager's GameObject, or a single LuaFunction, under any other GameObject.
        /// </summary>
        Dictionary<string, Hashtable> inputEvents;

        public InputManager() {

        }

        void Start() {
            inputEvents = new Dictionary<string, Hashtable>();
            if (easyTouch == null) {
                GameObject instance = UnityEngine.Object.Instantiate(Resources.Load("EasyTouch")) as GameObject;
                easyTouch = instance.GetComponent<HedgehogTeam.EasyTouch.EasyTouch>();
                easyTouch.gameObject.name = "EasyTouch";
            }
        }
        /// <summary>
        /// Only acts when no EasyTouch instance is held. Unity's null check is also true for a
        /// destroyed instance. In that case it discards every registration and instantiates the
        /// prefab again.
        /// </summary>
        public void ResetEasyTouch() {
            if (easyTouch == null)
            {
                inputEvents = new Dictionary<string, Hashtable>();
                if (easyTouch == null)
                {
                    GameObject instance = UnityEngine.Object.Instantiate(Resources.Load("EasyTouch")) as GameObject;
                    easyTouch = instance.GetComponent<HedgehogTeam.EasyTouch.EasyTouch>();
                    easyTouch.gameObject.name = "EasyTouch";
                }
            }
        }
        /// <summary>
        /// The EasyTouch events are static, so these subscriptions do not wait for the instance
        /// that Start creates.
        /// </summary>
        void Awake() {
            EasyTouch.On_TouchStart += On_TouchStart;
            EasyTouch.On_TouchUp += On_TouchUp;
            EasyTouch.On_Swipe += On_Swipe;
            EasyTouch.On_SimpleTap += On_SimpleTap;
            EasyTouch.On_DoubleTap += On_DoubleTap;
            EasyTouch.On_LongTapStart += On_LongTapStart;
            EasyTouch.On_LongTap += On_LongTap;
            EasyTouch.On_LongTapEnd += On_LongTapEnd;
            EasyTouch.On_DragStart += On_DragStart;
            EasyTouch.On_Drag += On_Drag;
            EasyTouch.On_DragEnd += On_DragEnd;
            EasyTouch.On_TouchStart2Fingers += On_TouchStart2Fingers;
            EasyTouch.On_PinchIn += On_PinchIn;
            EasyTouch.On_PinchOut += On_PinchOut;
            EasyTouch.On_PinchEnd += On_PinchEnd;
            EasyTouch.On_Twist += On_Twist;
            EasyTouch.On_TwistEnd += On_TwistEnd;
            EasyTouch.On_Cancel2Fingers += On_Cancel2Fingers;
        }

        void OnDestroy() {
            EasyTouch.On_TouchStart -= On_TouchStart;
            EasyTouch.On_TouchStart -= On_TouchStart;
            EasyTouch.On_TouchUp -= On_TouchUp;
            EasyTouch.On_Swipe -= On_Swipe;
            EasyTouch.On_SimpleTap -= On_SimpleTap;
            EasyTouch.On_DoubleTap -= On_DoubleTap;
            EasyTouch.On_LongTapStart -= On_LongTapStart;
            EasyTouch.On_LongTap -= On_LongTap;
            EasyTouch.On_LongTapEnd -= On_LongTapEnd;
            EasyTouch.On_Drag -= On_Drag;
            EasyTouch.On_DragStart -= On_DragStart;
            EasyTouch.On_DragEnd -= On_DragEnd;
            EasyTouch.On_TouchStart2Fingers -= On_TouchStart2Fingers;
            EasyTouch.On_PinchIn -= On_PinchIn;
            EasyTouch.On_PinchOut -= On_PinchOut;
            EasyTouch.On_PinchEnd -= On_PinchEnd;
            EasyTouch.On_Twist -= On_Twist;
            EasyTouch.On_TwistEnd -= On_TwistEnd;
            EasyTouch.On_Cancel2Fingers -= On_Cancel2Fingers;
            ClearEvents();
        }


        void On_TouchStart(Gesture gesture) {
            Dispatch("TouchStart", gesture);
        }

        void On_TouchUp(Gesture gesture) {
            Dispatch("TouchUp", gesture);
        }

        void On_Swipe(Gesture gesture) {
            Dispatch("TouchSwipe", gesture);
        }

        void On_DoubleTap(Gesture gesture) {
            Dispatch("TouchDoubleTap", gesture);
        }

        void On_SimpleTap(Gesture gesture) {
            Dispatch("TouchSimpleTap", gesture);
        }


        void On_LongTapStart(Gesture gesture) {
            Dispatch("TouchLongTapStart", gesture);
        }
        void On_LongTap(Gesture gesture) {
            Dispatch("TouchLongTap", gesture);
        }
        void On_LongTapEnd(Gesture gesture) {
            Dispatch("TouchLongTapEnd", gesture);
        }
        void On_DragStart(Gesture gesture) {
            Dispatch("TouchDragStart", gesture);
        }

        void On_Drag(Gesture gesture) {
            Dispatch("TouchDrag", gesture);
        }

        void On_DragEnd(Gesture gesture) {
            Dispatch("TouchDragEnd", gesture);
        }

        void On_TouchStart2Fingers(Gesture gesture) {
            Dispatch("TouchStart2Fingers", gesture);
        }

        /// <summary>
        /// Pinch and twist are turned back on before Lua sees the cancel, so a handler that
        /// disables them again keeps its setting.
        /// </summary>
        void On_Cancel2Fingers(Gesture gesture) {
            EasyTouch.SetEnablePinch(true);
            EasyTouch.SetEnableTwist(true);
            Dispatch("TouchCancel2Fingers", gesture);
        }

        void On_PinchIn(Gesture gesture) {
            Dispatch("TouchPinchIn", gesture);
        }

        void On_PinchOut(Gesture gesture) {
            Dispatch("TouchPinchOut", gesture);
        }

        void On_PinchEnd(Gesture gesture) {
            Dispatch("TouchPinchEnd", gesture);
        }

        void On_Twist(Gesture gesture) {
            Dispatch("TouchTwist", gesture);
        }

        void On_TwistEnd(Gesture gesture) {
            Dispatch("TouchTwistEnd", gesture);
        }

        /// <summary>
        /// Nothing runs for an event name with no registrations or for a null gesture. Example: if
        /// the manager's object holds [f1, f2] and a button holds g, a gesture that picked the
        /// button calls f1, f2 and g, in the Hashtable's key order.
        /// </summary>
        void Dispatch(string eventName, Gesture gesture) {
            if (!inputEvents.ContainsKey(eventName) || gesture == null) return;
            // Handlers run from a copy taken now, so one that adds or removes handlers changes the
            // next dispatch, not this one.
            Hashtable registered = inputEvents[eventName].Clone() as Hashtable;
            foreach (var key in registered.Keys) {
                GameObject obj = key as GameObject;
                // This check comes first, so if the manager's own object is the picked object,
                // only its list runs.
                if (obj == base.gameObject) {
                    Hashtable pairs = registered;
                    List<LuaFunction> evt = pairs[obj] as List<LuaFunction>;
                    // Calls from an array copy, so the list can change while its functions run.
                    foreach (LuaFunction inputEvent in evt.ToArray()) {
                        inputEvent.Call(gesture);
                    }
                } else if (obj == gesture.pickedObject) {
                    Hashtable pairs = registered;
                    LuaFunction inputEvent = pairs[obj] as LuaFunction;
                    inputEvent.Call(gesture);
                }
            }
        }
        /// <summary>
        /// With a null go the function is appended to the manager's list, so adding the same
        /// function twice makes it run twice. Logs a warning on every call.
        /// </summary>
        public void AddEvent(string eventName, GameObject go, LuaFunction inputEvent) {
            UnityEngine.Debug.LogWarning("Add event " + eventName);
            if (!inputEvents.ContainsKey(eventName)) {
                inputEvents.Add(eventName, new Hashtable());
            }
            Hashtable pairs = inputEvents[eventName];
            if (go == null) {
                go = base.gameObject;
                if (!pairs.ContainsKey(go)) {
                    List<LuaFunction> evt = new List<LuaFunction>();
                    evt.Add(inputEvent);
                    pairs.Add(go, evt);
                } else {
                    List<LuaFunction> evt = pairs[go] as List<LuaFunction>;
                    evt.Add(inputEvent);
                }

            } else {
                // A GameObject keeps one handler per event, and a later add replaces the earlier
                // one.
                if (!pairs.ContainsKey(go)) {
                    pairs.Add(go, inputEvent);
                } else {
                    pairs[go] = inputEvent;
                }
            }
        }

        /// <summary>
        /// Removes the whole entry for go. Passing the manager's GameObject drops every handler in
        /// its list at once.
        /// </summary>
        public void RemoveEvent(string eventName, GameObject go) {
            if (!inputEvents.ContainsKey(eventName)) return;
            Hashtable pairs = inputEvents[eventName];
            if (pairs == null) return;
            if (!pairs.ContainsKey(go)) return;
            pairs.Remove(go);
        }

        /// <summary>
        /// Empties the table but keeps it, so AddEvent still works afterwards. OnDestroy calls it
        /// after unsubscribing.
        /// </summary>
        public void ClearEvents() {
            inputEvents.Clear();
        }
    }
}

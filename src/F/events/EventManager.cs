/*
 * Keeps one combined delegate per event name, built with delegate + and trimmed with -, so
 * Dispatch invokes a name's listeners in the order they were added.
 */
using System.Collections.Generic;
using UnityEngine;

namespace F.events {
    /// <summary>
    /// Named events: listeners are added and removed per name, and Dispatch calls every listener of
    /// that name with the arguments.
    /// </summary>
    public class EventManager : MonoBehaviour {
        public delegate void ManyParamsAction(params object[] args);

        private Dictionary<string, ManyParamsAction> _events = new Dictionary<string, ManyParamsAction>();

        public void addListener(string eventName, ManyParamsAction action) {
            ManyParamsAction current;
            // When the name is absent current stays null, and null + action is just action, so the
            // first listener needs no special case; adding the same delegate twice makes it run
            // twice.
            _events.TryGetValue(eventName, out current);
            _events[eventName] = current + action;
        }

        public void removeListener(string eventName, ManyParamsAction action) {
            ManyParamsAction current;
            if (_events.TryGetValue(eventName, out current)) {
                current -= action;
                // Removing the last listener leaves null, so the entry is dropped rather than
                // stored.
                if (current == null) {
                    _events.Remove(eventName);
                } else {
                    _events[eventName] = current;
                }
            }
        }

        public void Dispatch(string eventName, params object[] args) {
            ManyParamsAction action;
            if (_events.TryGetValue(eventName, out action)) {
                action(args);
            }
        }

        public void clearAll() {
            _events.Clear();
        }
    }
}

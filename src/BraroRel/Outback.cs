using System;
using UnityEngine;
using UnityEngine.UI;

namespace BraroRel {
    public class Outback : MonoBehaviour {

        private int leavetime;
        private int backtime;
        private bool isleave = true;
        public Action onApplicationFocus { get; set; }

        public Action onApplicationQuit { get; set; }

        /// <summary>
        /// hasFocus is stored as it arrives: isleave is true while the app has focus.
        /// </summary>
        void OnApplicationFocus(bool hasFocus) {
            isleave = hasFocus;
            if (!isleave) {
                // Time is counted in whole minutes of the date, so an absence over midnight counts.
                leavetime = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerMinute);
            } else {
                backtime = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerMinute);
                int lee = backtime - leavetime;
                // The callback runs only after 20 or more minutes away; shorter absences, and the
                // focus at launch before any leave, do nothing.
                if (leavetime > 0 && lee >= 20) {
                    if (onApplicationFocus != null) {
                        onApplicationFocus();
                    }
                }
            }
        }

        /// <summary>
        /// Runs for both pause and resume, as well as on quit, so handlers can fire several times
        /// per session.
        /// </summary>
        void OnApplicationPause(bool pauseStatus) {
            if (onApplicationQuit != null) {
                onApplicationQuit();
            }
        }
        void OnApplicationQuit() {
            if (onApplicationQuit != null) {
                onApplicationQuit();
            }
        }
    }
}

/*
 * Localizes the sibling Text on start, and again whenever a LocalizationChange message arrives, by
 * looking its key up in LocalizationManager and writing the result to the label. Start registers
 * for that message and OnDestroy removes the registration.
 */
using System.Collections.Generic;
using LuaFramework;
using UnityEngine;
using UnityEngine.UI;

namespace LuaFramework.UI
{
    [RequireComponent(typeof(Text))]
    [AddComponentMenu("UI/Localize")]
    public class UILocalize : View
    {
        public string key;//语言Key值

        private string mLanguage;
        private bool mStarted;
        private Text label;

        /// <summary>
        /// Builds a new one-item list on every read, so registration and removal pass equal but
        /// distinct lists.
        /// </summary>
        private List<string> MessageList
        {
            get
            {
                List<string> messageList = new List<string>();
                messageList.Add("LocalizationChange");
                return messageList;
            }
        }

        public override void OnMessage(IMessage message)
        {
            if (message.Name == "LocalizationChange")
            {
                Localize();
            }
        }
        void Start()
        {
            mStarted = true;
            // With no manager, the text stays as authored and no message registration is made.
            if (LocalizationManager != null)
            {
                Localize();
                RegisterMessage(this, MessageList);
            }
        }

        public void Localize()
        {
            label = GetComponent<Text>();

            // The label's text becomes the key only on the first run (mLanguage still empty) and
            // only when no key is set. Later calls keep that key.
            if (string.IsNullOrEmpty(mLanguage) && string.IsNullOrEmpty(key) && label != null)
            {
                // If the label is empty, we can use it as the localization key
                key = label.text;
            }

            string val = !string.IsNullOrEmpty(key) ? LocalizationManager.Get(key) : string.Empty;

            // If this isn't a missing localization, we can use it
            if (string.IsNullOrEmpty(val))
            {
                // A missing translation falls back to showing the key itself.
                val = key;
            }

            if (label != null)
            {
                label.text = val;
            }
            mLanguage = LocalizationManager.CurrentLanguage;

        }

        public void OnDestroy()
        {
            RemoveMessage(this, MessageList);
        }
    }
}

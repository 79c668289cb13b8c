// Stand-in for ListItem7 of SuperScrollView's demo (the date-picker item): a label and the value
// the item stands for.
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    public class ListItem7 : MonoBehaviour
    {
        public Text mText;

        public int Value { get; set; }

        /// <summary>Called once per item object: finds the label when none was set.</summary>
        public void Init()
        {
            if (mText == null) mText = GetComponentInChildren<Text>(true);
        }
    }
}

/*
 * One row of a scroll-screen setting list: refreshData shows a segment index and its row count, OK
 * sends the edited count to ScrollScreenSetting.changeRowData, and Delete raises
 * GameValue.onChangeView for this row.
 */
using UnityEngine;
using UnityEngine.UI;

namespace welrofen {
    public class ScrollScreenRowData : MonoBehaviour {
        [SerializeField]
        private int index;

        [SerializeField]
        private int rowNum;

        [SerializeField]
        private Text title;

        [SerializeField]
        private InputField input;

        [SerializeField]
        private ScrollScreenSetting scrollList;

        public void refreshData (int _index, int _rowNum) {
            index = _index;
            rowNum = _rowNum;
            title.text = "段落" + index.ToString() + ":";
            input.text = rowNum.ToString();
        }

        public void OnOKClick () {
            // int.Parse throws on non-numeric text, so the stored count stays unchanged and
            // nothing is sent.
            rowNum = int.Parse(input.text);
            scrollList.changeRowData(index, rowNum);
        }

        public void OnDelClick () {
            // GameValue.index is set first so that onChangeView listeners see this row's index.
            GameValue.index = index;
            GameValue.onChangeView(index);
        }
    }
}

using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

namespace F {
    /// <summary>
    /// Base of a table view's cells: a press on the cell raises the table's onCellPress, and while
    /// it is held, onCellDelayPress after delayPressTime and onCellLongPress after longPressTime.
    /// </summary>
    public class UITableViewCellTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler {
        public float delayPressTime = 0.5f;
        public float longPressTime = 1.5f;

        internal UITableView tableView;
        private Coroutine _hold;

        public void OnPointerDown(PointerEventData eventData) {
            if (tableView == null) return;
            tableView.touch(tableView.onCellPress, this as UITableViewCell, eventData.pointerEnter);
            _hold = StartCoroutine(hold(eventData.pointerEnter));
        }

        IEnumerator hold(GameObject target) {
            yield return new WaitForSeconds(delayPressTime);
            tableView.touch(tableView.onCellDelayPress, this as UITableViewCell, target);
            yield return new WaitForSeconds(longPressTime - delayPressTime);
            tableView.touch(tableView.onCellLongPress, this as UITableViewCell, target);
            _hold = null;
        }

        public void OnPointerUp(PointerEventData eventData) {
            release();
        }

        public void OnPointerExit(PointerEventData eventData) {
            release();
        }

        void release() {
            if (_hold != null) StopCoroutine(_hold);
            _hold = null;
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace F {
    /// <summary>
    /// A list control whose cells are made from a template as data is added: one cell per data
    /// item under _content, laid out maxPerLine to a line in data order. Each item keeps its
    /// template identifier and its disabled and selected states; a click on a cell selects it.
    /// </summary>
    public class UITableView : UIScroller, IPointerClickHandler {
        public delegate void OnCellEvent(UITableView tableView, UITableViewCell cell, object data);
        public delegate void OnCellTouchEvent(UITableView tableView, UITableViewCell cell, GameObject target, object data);
        public delegate void OnDataEvent(UITableView tableView, object data);
        public delegate void OnSelectionChanged(UITableView tableView);
        public delegate void OnSnapCompleted(UITableView tableView, int index);

        /// <summary>
        /// Cell templates, kept inactive; an identifier picks the template with that identifier,
        /// no identifier (or an unknown one) the first.
        /// </summary>
        [SerializeField]
        private UITableViewCell[] _templates;

        [SerializeField]
        private RectTransform _content;

        public OnCellEvent onCellInit;
        public OnCellEvent onCellShown;
        public OnCellEvent onCellStateChanged;
        public OnCellTouchEvent onCellClick;
        public OnCellTouchEvent onCellPress;
        public OnCellTouchEvent onCellDelayPress;
        public OnCellTouchEvent onCellLongPress;
        public OnDataEvent onSelected;
        public OnDataEvent onDeselected;
        public OnSelectionChanged onSelectionChanged;
        public OnSnapCompleted onSnapCompleted;

        public int maxPerLine = 1;
        /// <summary>Whether a click on a selected cell deselects it.</summary>
        public bool cancelable = true;
        /// <summary>How many items may be selected at once; 1 moves the selection, 0 is no limit.</summary>
        public int maxSelection = 1;

        class Item {
            public object data;
            public string identifier;
            public bool disabled;
            public bool selected;
            public UITableViewCell cell;
        }

        private List<Item> _items = new List<Item>();
        private Coroutine _jump;

        public int dataCount { get { return _items.Count; } }
        public int selectedCount { get { return selectedIndices.Count; } }
        public object selectedItem { get { int i = selectedIndex; return i < 0 ? null : _items[i].data; } }
        public List<object> selectedItems { get { return selectedIndices.ConvertAll(i => _items[i].data); } }
        public int selectedIndex { get { return _items.FindIndex(t => t.selected); } }
        public List<int> selectedIndices {
            get {
                List<int> list = new List<int>();
                for (int i = 0; i < _items.Count; i++) {
                    if (_items[i].selected) list.Add(i);
                }
                return list;
            }
        }

        RectTransform content { get { return _content != null ? _content : (RectTransform)transform; } }

        public void AddData(object data) { AddDataAt(_items.Count, data, null, false); }
        public void AddData(object data, string identifier) { AddDataAt(_items.Count, data, identifier, false); }
        public void AddData(object data, string identifier, bool disabled) { AddDataAt(_items.Count, data, identifier, disabled); }
        public void AddDataAt(int index, object data) { AddDataAt(index, data, null, false); }
        public void AddDataAt(int index, object data, string identifier) { AddDataAt(index, data, identifier, false); }
        public void AddDataAt(int index, object data, bool disabled) { AddDataAt(index, data, null, disabled); }

        /// <summary>
        /// Inserts the item at index (clamped to the list) and makes its cell from the template.
        /// </summary>
        public void AddDataAt(int index, object data, string identifier, bool disabled) {
            index = Mathf.Clamp(index, 0, _items.Count);
            Item item = new Item { data = data, identifier = identifier, disabled = disabled };
            _items.Insert(index, item);
            makeCell(item);
            layout();
            initCell(item);
        }

        public void SetData(object data, object newData) { SetDataAt(GetDataIndex(data), newData); }
        public void SetData(object data, object newData, string identifier) { SetDataAt(GetDataIndex(data), newData, identifier); }
        public void SetDataAt(int index, object data) { SetDataAt(index, data, _items[index].identifier); }

        /// <summary>
        /// Replaces the item's data; a new identifier remakes its cell from that template.
        /// </summary>
        public void SetDataAt(int index, object data, string identifier) {
            Item item = _items[index];
            item.data = data;
            if (item.identifier != identifier) {
                item.identifier = identifier;
                Destroy(item.cell.gameObject);
                makeCell(item);
                layout();
            }
            initCell(item);
        }

        public void RemoveData(object data) { RemoveDataAt(GetDataIndex(data)); }

        public void RemoveDataAt(int index) {
            Item item = _items[index];
            _items.RemoveAt(index);
            Destroy(item.cell.gameObject);
            layout();
            if (item.selected && onSelectionChanged != null) onSelectionChanged(this);
        }

        public object GetData(UITableViewCell cell) { int i = GetDataIndex(cell); return i < 0 ? null : _items[i].data; }
        public object GetDataAt(int index) { return _items[index].data; }
        public string GetIdentifierAt(int index) { return _items[index].identifier; }
        public int GetDataIndex(UITableViewCell cell) { return _items.FindIndex(t => t.cell == cell); }
        public int GetDataIndex(object data) { return _items.FindIndex(t => Equals(t.data, data)); }
        public UITableViewCell GetCell(object data) { int i = GetDataIndex(data); return i < 0 ? null : _items[i].cell; }
        public UITableViewCell GetCellAt(int index) { return _items[index].cell; }
        public bool IsSelected(int index) { return _items[index].selected; }
        public bool IsDisabled(int index) { return _items[index].disabled; }

        /// <summary>Disabled, or not selected while the selection is full.</summary>
        public bool IsDimmed(int index) {
            return _items[index].disabled || (!_items[index].selected && maxSelection > 1 && selectedCount >= maxSelection);
        }

        public void SetDisable(object data, bool disabled) { SetDisableAt(GetDataIndex(data), disabled, true); }
        public void SetDisable(object data, bool disabled, bool notify) { SetDisableAt(GetDataIndex(data), disabled, notify); }
        public void SetDisableAt(int index, bool disabled) { SetDisableAt(index, disabled, true); }

        /// <summary>A disabled item loses its selection; notify raises the state events.</summary>
        public void SetDisableAt(int index, bool disabled, bool notify) {
            Item item = _items[index];
            if (disabled && item.selected) SetSelectAt(index, false, notify);
            item.disabled = disabled;
            if (notify && onCellStateChanged != null) onCellStateChanged(this, item.cell, item.data);
        }

        public void SetSelect(object data, bool selected) { SetSelectAt(GetDataIndex(data), selected, true); }
        public void SetSelect(object data, bool selected, bool notify) { SetSelectAt(GetDataIndex(data), selected, notify); }
        public void SetSelectAt(int index, bool selected) { SetSelectAt(index, selected, true); }

        /// <summary>
        /// Selects or deselects one item. A disabled item is never selected; with maxSelection 1
        /// the previous selection moves here, with a larger maximum a full selection takes no more.
        /// </summary>
        public void SetSelectAt(int index, bool selected, bool notify) {
            Item item = _items[index];
            if (item.selected == selected || (selected && item.disabled)) return;
            if (selected && maxSelection == 1 && selectedIndex >= 0) {
                SetSelectAt(selectedIndex, false, notify);
            } else if (selected && maxSelection > 1 && selectedCount >= maxSelection) {
                return;
            }
            item.selected = selected;
            if (!notify) return;
            OnDataEvent e = selected ? onSelected : onDeselected;
            if (e != null) e(this, item.data);
            if (onCellStateChanged != null) onCellStateChanged(this, item.cell, item.data);
            if (onSelectionChanged != null) onSelectionChanged(this);
        }

        /// <summary>Removes every item and cell; resetPosition also scrolls back to the start.</summary>
        public void Clear(bool resetPosition) {
            foreach (Item item in _items) {
                Destroy(item.cell.gameObject);
            }
            _items.Clear();
            layout();
            if (resetPosition) content.anchoredPosition = Vector2.zero;
        }

        /// <summary>Clears at the end of this frame.</summary>
        public void ClearDelay(bool resetPosition) {
            StartCoroutine(clearDelay(resetPosition));
        }

        IEnumerator clearDelay(bool resetPosition) {
            yield return new WaitForEndOfFrame();
            Clear(resetPosition);
        }

        /// <summary>Lays the cells out again and runs onCellInit for each.</summary>
        public void Refresh() {
            layout();
            foreach (Item item in _items.ToArray()) {
                initCell(item);
            }
        }

        public void JumpTo(int index) { JumpTo(index, 0f); }

        /// <summary>
        /// Scrolls so that the line holding index is at the top, at once or over time seconds,
        /// then raises onSnapCompleted.
        /// </summary>
        public void JumpTo(int index, float time) {
            if (_jump != null) StopCoroutine(_jump);
            _jump = StartCoroutine(jump(Mathf.Clamp(index, 0, Mathf.Max(0, _items.Count - 1)), time));
        }

        IEnumerator jump(int index, float time) {
            Vector2 from = content.anchoredPosition;
            Vector2 to = new Vector2(from.x, index / perLine * cellSize().y);
            for (float t = 0f; t < time; t += Time.deltaTime) {
                content.anchoredPosition = new Vector2(from.x, Mathf.Lerp(from.y, to.y, t / time));
                yield return null;
            }
            content.anchoredPosition = to;
            _jump = null;
            if (onSnapCompleted != null) onSnapCompleted(this, index);
        }

        /// <summary>A drag about to start stops a running jump.</summary>
        public void OnInitializePotentialDrag(PointerEventData eventData) {
            if (_jump != null) StopCoroutine(_jump);
            _jump = null;
        }

        /// <summary>After a drag the list snaps to the nearest line.</summary>
        public void OnEndDrag(PointerEventData eventData) {
            float h = cellSize().y;
            JumpTo(h > 0f ? Mathf.RoundToInt(content.anchoredPosition.y / h) * perLine : 0);
        }

        /// <summary>
        /// A click on a cell raises onCellClick; on an enabled cell it selects it, or deselects a
        /// selected one when cancelable.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData) {
            GameObject target = eventData.pointerPress != null ? eventData.pointerPress : eventData.pointerEnter;
            int index = target == null ? -1 : GetDataIndex(target.GetComponentInParent<UITableViewCell>());
            if (index < 0) return;
            Item item = _items[index];
            if (onCellClick != null) onCellClick(this, item.cell, target, item.data);
            if (!item.disabled && (!item.selected || cancelable)) SetSelectAt(index, !item.selected, true);
        }

        /// <summary>Raises a touch event of a cell's trigger.</summary>
        internal void touch(OnCellTouchEvent e, UITableViewCell cell, GameObject target) {
            int index = GetDataIndex(cell);
            if (e != null && index >= 0) e(this, cell, target, _items[index].data);
        }

        int perLine { get { return Mathf.Max(1, maxPerLine); } }

        Vector2 cellSize() {
            RectTransform rt = _templates.Length > 0 ? _templates[0].transform as RectTransform : null;
            return rt != null ? rt.sizeDelta : Vector2.zero;
        }

        void makeCell(Item item) {
            UITableViewCell template = _templates[0];
            foreach (UITableViewCell t in _templates) {
                if (item.identifier != null && t.identifier == item.identifier) template = t;
            }
            item.cell = Instantiate(template, content);
            item.cell.tableView = this;
            item.cell.gameObject.SetActive(true);
        }

        /// <summary>Places each cell by its data index and sizes the content to the lines.</summary>
        void layout() {
            Vector2 size = cellSize();
            for (int i = 0; i < _items.Count; i++) {
                Transform t = _items[i].cell.transform;
                t.SetSiblingIndex(i);
                if (t is RectTransform rt) rt.anchoredPosition = new Vector2(i % perLine * size.x, -(i / perLine) * size.y);
            }
            content.sizeDelta = new Vector2(content.sizeDelta.x, (_items.Count + perLine - 1) / perLine * size.y);
        }

        void initCell(Item item) {
            if (onCellInit != null) onCellInit(this, item.cell, item.data);
            if (onCellShown != null) onCellShown(this, item.cell, item.data);
        }
    }
}

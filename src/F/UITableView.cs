using UnityEngine;

namespace F {
    /// <summary>
    /// A list control whose cells are made from a template as data is added.
    /// </summary>
    public class UITableView : UIScroller {
        public delegate void OnCellEvent(UITableView tableView, UITableViewCell cell, object data);
        public delegate void OnCellTouchEvent(UITableView tableView, UITableViewCell cell, GameObject target, object data);
        public delegate void OnDataEvent(UITableView tableView, object data);
        public delegate void OnSelectionChanged(UITableView tableView);
        public delegate void OnSnapCompleted(UITableView tableView, int index);
    }
}

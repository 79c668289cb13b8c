namespace F {
    /// <summary>
    /// One cell of a UITableView; identifier names the template it is made from.
    /// </summary>
    public class UITableViewCell : UITableViewCellTrigger {
        public string identifier;

        /// <summary>The index of this cell's data in its table, -1 outside a table.</summary>
        public int getIndex() {
            return tableView != null ? tableView.GetDataIndex(this) : -1;
        }
    }
}

namespace F {
    /// <summary>
    /// One cell of a UITableView.
    /// </summary>
    public class UITableViewCell : UITableViewCellTrigger {
    }
}

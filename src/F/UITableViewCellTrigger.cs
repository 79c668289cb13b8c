using UnityEngine;

namespace F {
    /// <summary>
    /// Base of a table view's cells.
    /// </summary>
    public class UITableViewCellTrigger : MonoBehaviour {
    }
}

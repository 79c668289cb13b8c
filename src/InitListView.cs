/*
 * Sets up a scrolling page list whose item index is mapped into a 101-row cycle of labels, and
 * records the Value of whichever item the list snaps to. Start builds the list with an item count
 * of -1, wires the snap callback and moves to index 46, which shows 1974.
 */
using UnityEngine;
using UnityEngine.UI;
using SuperScrollView;

/// <summary>
/// 初始化LoopListView2
/// </summary>
public class InitListView : MonoBehaviour
{
    public LoopListView2 mLoopListViewPage = null;
    /// <summary>
    /// Holds 2 until the first snap replaces it with the snapped item's Value.
    /// </summary>
    int mCurSelectedPage = 2;
    // Use this for initialization
    void Start()
    {
        mLoopListViewPage.InitListView(-1, OnGetItemByIndexForPage);
        mLoopListViewPage.mOnSnapNearestChanged = OnPageSnapTargetChanged;
        mLoopListViewPage.MovePanelToItemIndex(46, 0, 1, 0);
    }

    public int CurSelectedPage
    {
        get
        {
            return mCurSelectedPage;
        }
    }

    public void MovePanelToItemIndex(int itemIndex, int moveType, float moveTime)
    {
        mLoopListViewPage.MovePanelToItemIndex(itemIndex, 0, moveType, moveTime);
    }

    LoopListViewItem2 OnGetItemByIndexForPage(LoopListView2 listView, int index)
    {
        LoopListViewItem2 item = listView.NewListViewItem("ItemPrefab1");
        ListItem7 itemScript = item.GetComponent<ListItem7>();

        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }
        int deltaNum = 1;
        int n = 101;
        int value = 0;
        // Reversed and wrapped modulo 101, negative indices included. For example, index 0 shows
        // 1920, index 1 shows 2019, index 50 shows the dash row, index 51 shows 1970, and index
        // 103 maps to value 99 and shows 2018. The offsets 1919 and 1918 keep the labels
        // continuous around the dash row.
        index = n - index;
        if (index >= 0)
        {
            value = index % n;
        }
        else
        {
            value = n + ((index + 1) % n) - 1;
        }
        if (value < 51)
        {
            value = value + deltaNum;
            itemScript.Value = value;
            itemScript.mText.text = (value + 1919).ToString();
        }
        else if (value == 51)
        {
            value = value + deltaNum;
            itemScript.Value = value;
            itemScript.mText.text = "- - - -";
        }
        else
        {
            value = value + deltaNum;
            itemScript.Value = value;
            itemScript.mText.text = (value + 1918).ToString();
        }
        return item;
    }

    // Callback when snaped a item.
    void OnPageSnapTargetChanged(LoopListView2 listView, LoopListViewItem2 item)
    {
        // Items that are not in the shown list are ignored.
        int curSelectedIndex = listView.GetIndexInShownItemList(item);
        if (curSelectedIndex < 0)
        {
            return;
        }
        ListItem7 itemScript = item.GetComponent<ListItem7>();
        mCurSelectedPage = itemScript.Value;
        OnListViewSnapTargetChanged(listView, curSelectedIndex);
    }
    void OnListViewSnapTargetChanged(LoopListView2 listView, int targetIndex)
    {

    }
}

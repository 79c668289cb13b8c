/*
 * Keeps a list of per-row numbers in step with a table view, one entry per cell, and reports
 * changes through GameValue callbacks. The list is rebuilt from Lua position data in read, reset
 * to a single zero entry by clear, grown by OnAddClick and edited by row widgets through
 * changeRowData.
 */
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using UnityEngine;
using welrofen;
using UnityEngine.UI;
using TMPro;

public class ScrollScreenSetting : DataView
{
    public F.UITableView tableView;
    private int scrollNum = 0;
    /// <summary>
    /// Indexed by cell index, so it must gain and lose entries together with tableView's data or
    /// initCell reads the wrong row.
    /// </summary>
    private List<int> _numList = new List<int>();
    private void Awake() {
        tableView.onCellInit += initCell;
    }

    private void OnDestroy() {
        tableView.onCellInit -= initCell;
    }

    public void OnAddClick()
    {
        _numList.Add(1);
        tableView.AddData(1);
        // The new row is the last one, so its index is Count - 1 after the Add.
        GameValue.onScrollSceneView(true, _numList.Count - 1, 1);
        GameValue.onAddScrollSceneView();
    }

    private void initCell(F.UITableView table, F.UITableViewCell cell, object data)
    {
        cell.gameObject.GetComponentInChildren<ScrollScreenRowData>().refreshData(cell.getIndex(), _numList[cell.getIndex()]);
    }

    public void changeRowData(int _index, int _rowNum)
    {
        // Row 0 is left unchanged, so it keeps the zero that read or clear gave it.
        if (_index == 0)
        {
            return;
        }
        _numList[_index] = _rowNum;
        GameValue.onScrollSceneView(true, _index, _rowNum);
    }

    public override void wairt(StringBuilder str)
    {

    }

    public override void read(LuaTable lt)
    {
        tableView.Clear(false);
        _numList.Clear();
        LuaTable posData = lt["posData"] as LuaTable;
        int n = posData.Length;
        // Seeding preRect with the first rectangle makes the first entry 0; for y values 5, 8 and
        // 12 the entries become 0, 3 and 4.
        RectInt preRect = LuaUtil.GetRectIntByList(posData[1] as LuaTable);
        RectInt rect;
        for (int i = 1; i <= n; ++i)
        {
            rect = LuaUtil.GetRectIntByList(posData[i] as LuaTable);
            _numList.Add(rect.y - preRect.y);
            tableView.AddData(rect.y - preRect.y);
            preRect = rect;
        }
    }

    public override void clear()
    {
        tableView.Clear(false);
        _numList.Clear();
        _numList.Add(0);
        tableView.AddData(0);
    }

    private struct ScrollData {
        public int index, rowNum;
        public ScrollData(int index, int rowNum) {
            this.index = index;
            this.rowNum = rowNum;
        }
    }
}

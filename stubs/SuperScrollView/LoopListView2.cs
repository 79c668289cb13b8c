// Stand-in for SuperScrollView's LoopListView2 and LoopListViewItem2: a vertical list (top to
// bottom) that asks its item callback for the items in the shown range only, places them, and
// recycles the ones that leave the range. No dragging or inertia: the panel moves by
// MovePanelToItemIndex (at once or linearly over moveTime), and then the item nearest the
// viewport's centre is the snap target (mOnSnapNearestChanged). Item prefabs are those the host
// puts in mItemPrefabDataList, found by the prefab object's name.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    [Serializable]
    public class ItemPrefabConfData
    {
        public GameObject mItemPrefab;
        /// <summary>Space below each item of this prefab, in pixels.</summary>
        public float mPadding;
    }

    /// <summary>Scrolling-physics settings; the stand-in has none to set.</summary>
    public class LoopListViewInitParam { }

    public class LoopListViewItem2 : MonoBehaviour
    {
        public bool IsInitHandlerCalled { get; set; }
        /// <summary>The list index the item shows now.</summary>
        public int ItemIndex { get; internal set; }
        public string ItemPrefabName { get; internal set; }
    }

    public class LoopListView2 : MonoBehaviour
    {
        public List<ItemPrefabConfData> mItemPrefabDataList = new List<ItemPrefabConfData>();
        public Action<LoopListView2, LoopListViewItem2> mOnSnapNearestChanged;

        int m_Count;
        Func<LoopListView2, int, LoopListViewItem2> m_OnGetItem;
        bool m_Inited;
        // Scroll position: distance in pixels from the top of item 0 to the viewport's top.
        float m_Pos;
        readonly List<LoopListViewItem2> m_Shown = new List<LoopListViewItem2>();
        readonly Dictionary<string, Stack<LoopListViewItem2>> m_Pool = new Dictionary<string, Stack<LoopListViewItem2>>();
        int? m_SnapIndex;
        bool m_Moving;
        float m_MoveFrom, m_MoveTo, m_MoveStart, m_MoveTime;

        /// <summary>Sets the item count (-1: no end, indexes run both ways) and the callback
        /// that gives the item for an index, and fills the viewport from index 0.</summary>
        public void InitListView(int itemTotalCount, Func<LoopListView2, int, LoopListViewItem2> onGetItemByIndex, LoopListViewInitParam initParam = null)
        {
            foreach (LoopListViewItem2 item in m_Shown.ToArray()) Recycle(item);
            m_Shown.Clear();
            m_Count = itemTotalCount;
            m_OnGetItem = onGetItemByIndex;
            m_Inited = true;
            m_Pos = 0f;
            m_SnapIndex = null;
            m_Moving = false;
            Refresh();
        }

        /// <summary>An item made from the named prefab: a recycled one if there is one, else a
        /// new copy under the list's content.</summary>
        public LoopListViewItem2 NewListViewItem(string itemPrefabName)
        {
            if (m_Pool.TryGetValue(itemPrefabName, out Stack<LoopListViewItem2> pool))
            {
                while (pool.Count > 0)
                {
                    LoopListViewItem2 reused = pool.Pop();
                    if (reused == null) continue;
                    reused.gameObject.SetActive(true);
                    return reused;
                }
            }
            ItemPrefabConfData conf = FindPrefab(itemPrefabName);
            if (conf == null)
            {
                Debug.LogError("LoopListView2: no item prefab named " + itemPrefabName);
                return null;
            }
            GameObject go = Instantiate(conf.mItemPrefab, Content(), false);
            go.name = itemPrefabName;
            go.SetActive(true);
            LoopListViewItem2 item = go.GetComponent<LoopListViewItem2>() ?? go.AddComponent<LoopListViewItem2>();
            item.ItemPrefabName = itemPrefabName;
            return item;
        }

        /// <summary>Moves the panel to an item. moveType 0 puts the item's top offset pixels
        /// below the viewport's top; moveType 1 puts its centre offset pixels below the
        /// viewport's centre. moveTime above 0 moves there linearly over that many seconds.</summary>
        public void MovePanelToItemIndex(int itemIndex, float offset, int moveType, float moveTime)
        {
            if (!m_Inited) return;
            if (m_Count >= 0) itemIndex = Mathf.Clamp(itemIndex, 0, Math.Max(0, m_Count - 1));
            float target = itemIndex * Stride() - offset;
            if (moveType == 1) target += (ItemHeight() - ViewHeight()) / 2f;
            target = ClampPos(target);
            if (moveTime <= 0f)
            {
                m_Moving = false;
                m_Pos = target;
                Refresh();
                Snap();
                return;
            }
            m_Moving = true;
            m_MoveFrom = m_Pos;
            m_MoveTo = target;
            m_MoveStart = Time.time;
            m_MoveTime = moveTime;
        }

        public int ShownItemCount { get { return m_Shown.Count; } }

        public LoopListViewItem2 GetShownItemByIndex(int index)
        {
            return index >= 0 && index < m_Shown.Count ? m_Shown[index] : null;
        }

        /// <summary>The item's place among the shown items, or -1.</summary>
        public int GetIndexInShownItemList(LoopListViewItem2 item)
        {
            return item == null ? -1 : m_Shown.IndexOf(item);
        }

        void Update()
        {
            if (!m_Moving) return;
            float t = Mathf.Clamp01((Time.time - m_MoveStart) / m_MoveTime);
            m_Pos = m_MoveFrom + (m_MoveTo - m_MoveFrom) * t;
            Refresh();
            if (t >= 1f)
            {
                m_Moving = false;
                Snap();
            }
        }

        // Asks for the items of the shown range, recycles the rest and places them.
        void Refresh()
        {
            if (!m_Inited) return;
            float stride = Stride();
            int first = Mathf.FloorToInt(m_Pos / stride);
            int last = Mathf.FloorToInt((m_Pos + Math.Max(ViewHeight(), 1f) - 0.001f) / stride);
            if (m_Count >= 0)
            {
                first = Math.Max(first, 0);
                last = Math.Min(last, m_Count - 1);
            }
            foreach (LoopListViewItem2 item in m_Shown.ToArray())
            {
                if (item != null && item.ItemIndex >= first && item.ItemIndex <= last) continue;
                m_Shown.Remove(item);
                Recycle(item);
            }
            List<LoopListViewItem2> shown = new List<LoopListViewItem2>();
            for (int i = first; i <= last; i++)
            {
                LoopListViewItem2 item = m_Shown.Find(x => x.ItemIndex == i);
                if (item == null)
                {
                    item = m_OnGetItem(this, i);
                    if (item == null) continue;
                    item.ItemIndex = i;
                }
                RectTransform rt = item.transform as RectTransform;
                if (rt != null) rt.anchoredPosition = new Vector2(0f, m_Pos - i * stride);
                shown.Add(item);
            }
            m_Shown.Clear();
            m_Shown.AddRange(shown);
        }

        // The shown item nearest the viewport's centre becomes the snap target.
        void Snap()
        {
            float centre = m_Pos + ViewHeight() / 2f;
            LoopListViewItem2 best = null;
            float bestDist = float.MaxValue;
            foreach (LoopListViewItem2 item in m_Shown)
            {
                float d = Math.Abs(item.ItemIndex * Stride() + ItemHeight() / 2f - centre);
                if (d < bestDist) { bestDist = d; best = item; }
            }
            if (best == null || m_SnapIndex == best.ItemIndex) return;
            m_SnapIndex = best.ItemIndex;
            mOnSnapNearestChanged?.Invoke(this, best);
        }

        void Recycle(LoopListViewItem2 item)
        {
            if (item == null) return;
            item.gameObject.SetActive(false);
            string key = item.ItemPrefabName ?? "";
            if (!m_Pool.TryGetValue(key, out Stack<LoopListViewItem2> pool)) m_Pool[key] = pool = new Stack<LoopListViewItem2>();
            pool.Push(item);
        }

        ItemPrefabConfData FindPrefab(string name)
        {
            foreach (ItemPrefabConfData c in mItemPrefabDataList)
                if (c != null && c.mItemPrefab != null && c.mItemPrefab.name == name) return c;
            return null;
        }

        Transform Content()
        {
            ScrollRect sr = GetComponent<ScrollRect>();
            return sr != null && sr.content != null ? sr.content : transform;
        }

        float ViewHeight()
        {
            RectTransform rt = transform as RectTransform;
            return rt != null ? rt.rect.height : 0f;
        }

        // Items are taken to be as tall as the first configured prefab.
        float ItemHeight()
        {
            GameObject prefab = mItemPrefabDataList.Count > 0 ? mItemPrefabDataList[0].mItemPrefab : null;
            RectTransform rt = prefab != null ? prefab.transform as RectTransform : null;
            return rt != null ? rt.rect.height : 100f;
        }

        float Stride()
        {
            float pad = mItemPrefabDataList.Count > 0 ? mItemPrefabDataList[0].mPadding : 0f;
            return Math.Max(ItemHeight() + pad, 1f);
        }

        float ClampPos(float p)
        {
            if (m_Count < 0) return p;
            float max = Math.Max(0f, m_Count * Stride() - ViewHeight());
            return Mathf.Clamp(p, 0f, max);
        }
    }
}

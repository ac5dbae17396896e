/*
 * The grid shows a window of data indices, from startIndex up to the smaller of dataCount and
 * startIndex + poolSize. Refresh deactivates the cells outside that window and moves them to
 * freeCells. It then gives each index in the window a cell, keeping one that already shows it,
 * else reusing a free cell or instantiating the prefab, and hands it to the fill callback. Every
 * path that changes startIndex or dataCount goes through Refresh. SetDelegate must come before
 * Init for the first fill to reach the callback.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A recycled list on an NGUI grid: for a data source of count items it keeps at most poolSize
    /// cells (copies of the item prefab under this object). The cells show the items from the
    /// scroll position on; each cell that is given an item is handed to OnItemChange to fill in.
    /// Moving the scroll position recycles the cells; reaching the last item calls OnEndScroll.
    /// </summary>
    public class QGridLoop : MonoBehaviour
    {
        /// <summary>
        /// index is the data index the cell shows; this class never writes param.
        /// </summary>
        public class CellInfo
        {
            public int index;
            public object param;
            public Transform transCell;
            public UIWidget widget;
        }

        public delegate void OnItemChange(CellInfo cellInfo);
        public delegate void OnEndScroll();

        private OnItemChange onItemChange;
        private OnEndScroll onEndScroll;
        private Transform prefab;
        private int poolSize;
        private int dataCount;
        private int startIndex;
        /// <summary>
        /// The keys are data indices, kept sorted, so Values[0] is always the lowest index shown.
        /// </summary>
        private readonly SortedList<int, CellInfo> usedCells = new SortedList<int, CellInfo>();
        private readonly List<CellInfo> freeCells = new List<CellInfo>();

        public void SetDelegate(OnItemChange itemChange, OnEndScroll endScroll = null)
        {
            onItemChange = itemChange;
            onEndScroll = endScroll;
        }

        public void Init(int count, int poolSize, Transform prefab)
        {
            this.prefab = prefab;
            this.poolSize = poolSize;
            startIndex = 0;
            if (null != prefab)
            {
                // The template is hidden so it does not show as a cell; copies made from it start
                // inactive until Refresh turns them on.
                prefab.gameObject.SetActive(false);
            }
            UpdateDataSource(count);
        }

        /// <summary>The data changed: the cells are given their items again.</summary>
        public void UpdateDataSource(int count)
        {
            dataCount = count;
            // The window is pulled back when the data shrinks: with poolSize 10, startIndex 30 and
            // a new count of 12, startIndex becomes 2.
            if (startIndex > System.Math.Max(0, dataCount - poolSize))
            {
                startIndex = System.Math.Max(0, dataCount - poolSize);
            }
            Refresh();
        }

        public void SetScrollPosition(int index)
        {
            // The index is clamped to the range 0 to dataCount - poolSize: with 25 items and
            // poolSize 10, index 40 becomes 15 and -3 becomes 0.
            startIndex = System.Math.Min(System.Math.Max(index, 0), System.Math.Max(0, dataCount - poolSize));
            Refresh();
            // This fires on every call whose window reaches the last item (with 25 items,
            // startIndex 15 gives 15 + 10 >= 25), not just the first such call.
            if (null != onEndScroll && dataCount > 0 && startIndex + poolSize >= dataCount)
            {
                onEndScroll();
            }
        }

        public void ResetToBegin(bool refresh)
        {
            // Without refresh the cells keep showing their old items until the next Refresh.
            startIndex = 0;
            if (refresh)
            {
                Refresh();
            }
        }

        public CellInfo GetUsedCell(int index)
        {
            CellInfo cell;
            usedCells.TryGetValue(index, out cell);
            return cell;
        }

        public bool CheckIsUsedCell(int index)
        {
            return usedCells.ContainsKey(index);
        }

        /// <summary>The first cell shown.</summary>
        public CellInfo GetCurrentCell()
        {
            return usedCells.Count > 0 ? usedCells.Values[0] : null;
        }

        /// <summary>
        /// These return the live collections, so changes made by a caller change the grid's own
        /// bookkeeping.
        /// </summary>
        public SortedList<int, CellInfo> GetUsedCellList()
        {
            return usedCells;
        }

        public List<CellInfo> GetFreeCellList()
        {
            return freeCells;
        }

        /// <summary>
        /// The prefab and startIndex are kept, so a later Refresh instantiates fresh cells from the
        /// prefab.
        /// </summary>
        public void OnAllDestroy()
        {
            foreach (CellInfo cell in usedCells.Values)
            {
                Object.Destroy(cell.transCell.gameObject);
            }
            for (int i = 0; i < freeCells.Count; i++)
            {
                Object.Destroy(freeCells[i].transCell.gameObject);
            }
            usedCells.Clear();
            freeCells.Clear();
        }

        private void Refresh()
        {
            int end = System.Math.Min(dataCount, startIndex + poolSize);
            // The indices are collected first, because removing entries from usedCells while
            // enumerating its Keys would make the enumerator throw.
            List<int> gone = new List<int>();
            foreach (int index in usedCells.Keys)
            {
                if (index < startIndex || index >= end)
                {
                    gone.Add(index);
                }
            }
            for (int i = 0; i < gone.Count; i++)
            {
                CellInfo cell = usedCells[gone[i]];
                usedCells.Remove(gone[i]);
                cell.transCell.gameObject.SetActive(false);
                freeCells.Add(cell);
            }
            for (int index = startIndex; index < end; index++)
            {
                CellInfo cell;
                // A cell already showing this index keeps its object, but it is still passed to
                // the callback again below.
                if (!usedCells.TryGetValue(index, out cell))
                {
                    cell = TakeFreeCell();
                    if (null == cell)
                    {
                        // This happens only when no free cell is left and no prefab is set; the
                        // remaining indices of the window get no cell.
                        break;
                    }
                    usedCells.Add(index, cell);
                }
                cell.index = index;
                cell.transCell.name = index.ToString();
                cell.transCell.gameObject.SetActive(true);
                if (null != onItemChange)
                {
                    onItemChange(cell);
                }
            }
            UIGrid grid = GetComponent<UIGrid>();
            if (null != grid)
            {
                // The grid is repositioned once, after all cells of the window have been
                // activated.
                grid.Reposition();
            }
        }

        private CellInfo TakeFreeCell()
        {
            if (freeCells.Count > 0)
            {
                // The last free cell is taken so the removal shifts nothing in the list.
                CellInfo free = freeCells[freeCells.Count - 1];
                freeCells.RemoveAt(freeCells.Count - 1);
                return free;
            }
            if (null == prefab)
            {
                return null;
            }
            GameObject go = Object.Instantiate(prefab.gameObject) as GameObject;
            Transform trans = go.transform;
            // The copy is parented to this object so the grid lays it out along with the other
            // cells.
            trans.parent = transform;
            trans.LocalNormalize();
            // widget is null when the prefab's root has no UIWidget.
            return new CellInfo { transCell = trans, widget = go.GetComponent<UIWidget>() };
        }
    }
}

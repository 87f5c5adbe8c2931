/*
 * Extends a chain of chosen cells automatically along the direction of its last step. From the
 * start and end cells, it finds the neighbour slot of start that holds end and takes the remapped
 * slot from end to get the cell ahead. When that cell does not match, it tries two nearby cells
 * instead. Each matching jewel is appended to AutoLinkJewel and becomes the new end, and the
 * search recurses up to _maxDepth jewels. Callers run Update, then read AutoLinkJewel.
 */
using UnityEngine;
using System.Collections.Generic;

class PGameAutoLinkJewel
{
    /// <summary>
    /// Jewels added in the current search; the recursion stops once this reaches _maxDepth.
    /// </summary>
    private int _linkCount = 0;
    private float _inputAngle = 0;
    private PBlockArea _startJewel;
    private PBlockArea _endJewel;
    private PBlockArea _nextJewel;
    private List<PBlockArea> _autoLinkJewels = new List<PBlockArea>();
    private List<PBlockArea>[] _listAreaGroups;
    private List<PBlockArea> _chooseAreaGroups;
    private Vector2 _inputDir;
    private Vector2[] _sortRim = new Vector2[6];
    /// <summary>
    /// Remaps a neighbour slot: 2 and 3 (left, right) become 4 and 5 (the diagonals), 4 and 5
    /// become 2 and 3, and 0 and 1 stay.
    /// </summary>
    private int[] _sortOrder = new int[] { 0, 1, 4, 5, 2, 3 };
    private int _maxDepth = 2;

    public PGameAutoLinkJewel(PBlockArea startJewel, PBlockArea endJewel, List<PBlockArea>[] listAreaGroups, List<PBlockArea> chooseAreaGroups)
    {
        _startJewel = startJewel;
        _endJewel = endJewel;
        _listAreaGroups = listAreaGroups;
        _chooseAreaGroups = chooseAreaGroups;
    }
    /// <summary>
    /// Clears the results but not _startJewel and _endJewel, so a later Update continues from the
    /// cells the previous search advanced to.
    /// </summary>
    public void Update()
    {
        _linkCount = 0;
        _autoLinkJewels.Clear();
        SearchNextJewel();
    }

    public List<PBlockArea> AutoLinkJewel
    {
        get
        {
            return _autoLinkJewels;
        }
    }

    /// <summary>
    /// 排序泡泡周围的索引
    /// </summary>
    private void SortRimJewel()
    {
        Vector2[] oldRim = new Vector2[6];
        // CopyTo needs the rim list to fit in six slots, as AddRimIndex leaves it after one call.
        _endJewel.listRimIndex.CopyTo(oldRim);
        for (int i = 0; i < _sortRim.Length; i++)
        {
            _sortRim[i] = oldRim[_sortOrder[i]];
        }
    }

    /// <summary>
    /// 返回重叠泡泡索引
    /// </summary>
    private int? ParentRimIndex()
    {
        // Gives the slot of start's rim list that holds end, that is the step direction, or null
        // when the two are not neighbours.
        int? parentIndex = null;
        List<Vector2> startRim = _startJewel.listRimIndex;
        if (_startJewel.isRimBlock(_endJewel.indexX, _endJewel.indexY))
        {
            for (int i = 0; i < startRim.Count; i++)
            {
                if (startRim[i].x == _endJewel.indexX)
                {
                    if (startRim[i].y == _endJewel.indexY)
                    {
                        parentIndex = i;
                        return parentIndex;
                    }
                }
            }
        }
        return parentIndex;
    }

    /// <summary>
    /// 查找下一个可转移泡泡
    /// </summary>
    private void SearchNextJewel()
    {
        SortRimJewel();
        int? parentIndex = ParentRimIndex();
        if (parentIndex != null && _linkCount < _maxDepth)
        {
            // Same slot taken from end: start (2,3) to end (2,2) is slot 0, which gives (2,1)
            // straight on.
            Vector2? forwardIndex = _endJewel.listRimIndex[parentIndex.Value];
            if (Mathf.Abs(_startJewel.indexX - _endJewel.indexX) % 1 == 0)//如果水平(1,2,3线都获取到当前点的前一格，返回到11点方向)
            {
                // The slot is remapped through _sortOrder: for start (2,3) to end (3,3), slot 3
                // becomes 5, which from odd column 3 is (4,2).
                parentIndex = _sortOrder[parentIndex.Value];
                forwardIndex = _endJewel.listRimIndex[parentIndex.Value];
            }
            Vector2 originForwardIndex = forwardIndex.Value;
            // The cell ahead is tried first; if it does not match, the up cell derived from it is
            // tried, and the low cell only when the up index is rejected.
            SetNextJewel(forwardIndex.Value);
            if (_nextJewel != null)
            {
                _linkCount++;
                // LinkJewel recurses through SearchNextJewel with end as the new start, so depth
                // grows until no match is found or _maxDepth is reached.
                LinkJewel();
            }
            else if (GetUpIndex(originForwardIndex, out forwardIndex))
            {
                SetNextJewel(forwardIndex.Value);
                if (_nextJewel != null)
                {
                    _linkCount++;
                }
                LinkJewel();
            }
            else if (GetLowIndex(originForwardIndex, out forwardIndex))
            {
                SetNextJewel(forwardIndex.Value);
                if (_nextJewel != null)
                {
                    _linkCount++;
                }
                LinkJewel();
            }
        }
    }
    /// <summary>
    /// 赋值下一个可移动的泡泡
    /// </summary>
    /// <param name="nextJewelIndex">判定索引</param>
    private void SetNextJewel(Vector2 nextJewelIndex)
    {
        // Accepts only a cell inside the grid, adjacent to end and of end's type; otherwise
        // _nextJewel stays null.
        _nextJewel = null;
        PBlockArea jewelArea = GetBlockAreaByIndex((int)nextJewelIndex.x, (int)nextJewelIndex.y);
        if (jewelArea == null)
        {
            return;
        }
        if (!_endJewel.listRimIndex.Contains(new Vector2(jewelArea.indexX, jewelArea.indexY)))
        {
            return;
        }
        if (jewelArea != null && jewelArea.jewelType == _endJewel.jewelType)
        {
            _nextJewel = jewelArea;
        }
        else
        {
            _nextJewel = null;
        }
    }

    /// <summary>
    /// 连接下一个泡泡
    /// </summary>
    private void LinkJewel()
    {
        // Also rejects cells already chosen or whose type differs from the last chosen cell;
        // _chooseAreaGroups must not be empty.
        if (_nextJewel != null && !_chooseAreaGroups.Contains(_nextJewel) 
            && _nextJewel.jewelType == _chooseAreaGroups[_chooseAreaGroups.Count - 1].jewelType)
        {
            _autoLinkJewels.Add(_nextJewel);
            _startJewel = _endJewel;
            _endJewel = _nextJewel;
            SearchNextJewel();
        }
    }

    /// <summary>
    /// 获取正10点方向的泡泡索引
    /// </summary>
    private bool GetUpIndex(Vector2 oldIndex, out Vector2? upIndex)
    {
        // Even column gives (x, y-1) and odd column (x-1, y-1); for example, (4,2) gives (4,1).
        // Returns true only when both coordinates are above 0, so row and column 0 are never
        // offered.
        if ((int)oldIndex.x % 2 == 0)
        {
            upIndex = new Vector2(oldIndex.x, oldIndex.y - 1);
        }
        else
        {
            upIndex = new Vector2(oldIndex.x - 1, oldIndex.y - 1);
        }
        if (upIndex.Value.x > 0f)
        {
            if (upIndex.Value.y > 0f)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取正下4点方向的泡泡索引
    /// </summary>
    private bool GetLowIndex(Vector2 oldIndex, out Vector2? lowIndex)
    {
        // Even column gives (x-1, y) and odd column (x-1, y+1); for example, (3,2) gives (2,3).
        // Uses the same above-zero test as GetUpIndex.
        if ((int)oldIndex.x % 2 == 0)
        {
            lowIndex = new Vector2(oldIndex.x - 1, oldIndex.y);
        }
        else
        {
            lowIndex = new Vector2(oldIndex.x - 1, oldIndex.y + 1);
        }
        if (lowIndex.Value.x > 0f)
        {
            if (lowIndex.Value.y > 0f)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 根据索引获取泡泡
    /// </summary>
    private PBlockArea GetBlockAreaByIndex(int index_x, int index_y)
    {
        // Out-of-grid indices return null without logging; an empty slot inside the grid is logged
        // and also returns null.
        if (index_x < 0 || index_x > Globals.areaWidthCount - 1)
        {
            return null;
        }
        if (index_y < 0 || index_y > Globals.areaHeightCount - 1)
        {
            return null;
        }
        if (_listAreaGroups[index_x][index_y] == null)
        {
            Debug.LogError("GetBlockAreaByIndex error! index_x = " + index_x + ", index_y = " + index_y);
        }
        return _listAreaGroups[index_x][index_y];
    }
}

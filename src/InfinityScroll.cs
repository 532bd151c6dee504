/*
 * Lays out a scrolling grid of cells copied from SrcPrefab inside a CScrollRect's content, putting
 * data index i in row i / LineCount and column i % LineCount, along an axis picked from the
 * scrollbar's direction. InitContainer must run first; SetDataCount and UpdateData call it lazily.
 * It sets pivots, anchors, cell size and the pool key, and subscribes OnScroll. SetDataCount sizes
 * the content and Refresh jumps to an index. OnScroll then works out which indices are in range
 * and hands idle cells to them. Every cell stores its data index in UserInt, which each lookup
 * matches on. OnItemRender fills a cell and OnItemHide is raised before a cell is hidden. An
 * optional CToggleGroup keeps selected indices in _selectedKeysList, so a selection outlives cell
 * reuse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using FrameWork;
using UnityEngine.Events;
using Axis = UnityEngine.RectTransform.Axis;

[RequireComponent(typeof(CScrollRect))]
public class InfinityScroll : MonoBehaviour
{
    /// <summary>
    /// The values count up from FromTop, so FromLeft and FromRight are the only ones &gt;=
    /// FromLeft, which the axis helpers below use as their horizontal test.
    /// </summary>
    public enum ScrollDirection : int
    {
        FromTop = 0,
        FromBottom,
        FromLeft,
        FromRight,
    }

    public Refers SrcPrefab;

    [Tooltip("没有任何元素时显示的物体")]
    public GameObject EmptyObject;

    /// <summary>
    /// Index of the first cell in the topmost laid-out row; OnScroll rewrites it, and UpdateData
    /// starts rebuilding from it.
    /// </summary>
    [HideInInspector]
    public int CurTopIndex = 0;

    [Tooltip("单排元素数量")]
    public int LineCount = 1;
    /// <summary>
    /// Reuse is true only when the data count is strictly greater than this value; otherwise
    /// OnScroll and UpdateData give every index a cell.
    /// </summary>
    [Tooltip("最小启用复用功能的元素个数，低于该值不复用")]
    public int MinReuseCount = 50;

    [Tooltip("元素间距")]
    public Vector2 Gap = new Vector2(10, 10);
    [Tooltip("元素与各边的间距")]
    public Vector2 Padding = new Vector2(10, 10);

    public System.Action<int, Refers> OnItemRender;
    public System.Action<Refers> OnItemHide;

    int _dataCount;

    /// <summary>
    /// Nothing is stored here: the setter writes the matching Scrollbar.Direction and the getter
    /// reads it back, so _scroll must already be assigned by InitContainer.
    /// </summary>
    public ScrollDirection Direction
    {
        set
        {
            switch (value)
            {
                case ScrollDirection.FromTop:
                    _scroll.ScrollBar.direction = Scrollbar.Direction.TopToBottom;
                    break;
                case ScrollDirection.FromBottom:
                    _scroll.ScrollBar.direction = Scrollbar.Direction.BottomToTop;
                    break;
                case ScrollDirection.FromLeft:
                    _scroll.ScrollBar.direction = Scrollbar.Direction.LeftToRight;
                    break;
                case ScrollDirection.FromRight:
                    _scroll.ScrollBar.direction = Scrollbar.Direction.RightToLeft;
                    break;
            }
        }
        get
        {
            return GetDirectionByScrollbarDirection();
        }
    }

    public bool ScrollEnable { get { return _scroll.CurState != CScrollRect.State.Disable; } }

    CScrollRect _scroll;
    RectTransform _viewPort;
    RectTransform _container;

    /// <summary>
    /// When set, the next OnScroll takes 0 as the top index whatever the scroll offset is, and it
    /// re-renders every cell in range rather than only the cells that moved; OnScroll clears the
    /// flag at its end.
    /// </summary>
    bool _refreshAll;
    /// <summary>
    /// Pool key built from SrcPrefab's hash code; cells are taken from the pool and destroyed under
    /// this key.
    /// </summary>
    string _prefabKey;

    [NonSerialized, HideInInspector]
    public bool InitSuccess = false;

    /// <summary>
    /// Number of cells that cover the viewport plus two spare rows, counted as rows times
    /// LineCount.
    /// </summary>
    [SerializeField,ReadOnly]
    int _pageCount = 0;

    public int PageCount { get { return _pageCount; } }

    /// <summary>
    /// Selected data indices, stored by index rather than by cell so that a recycled cell gets its
    /// toggle state back in RenderItem.
    /// </summary>
    List<int> _selectedKeysList;
    int _selectedTogKey = 0;
    /// <summary>
    /// A negative value clears every selection. A new key is appended, and an existing key is
    /// ignored. If the group already holds AllOnNum keys, the oldest one is dropped first and its
    /// cell is re-rendered off. Example: AllOnNum 1 and list [3]; setting 7 removes 3,
    /// RefreshCell(3) turns that toggle off, and the list becomes [7].
    /// </summary>
    public int SelectedTogKey
    {
        get
        {
            return _selectedTogKey;
        }
        set
        {
            _selectedTogKey = value;
            if (_selectedKeysList == null) _selectedKeysList = new List<int>();
            if (value < 0)
            {
                _selectedKeysList.Clear();
            }
            else if (!_selectedKeysList.Contains(value))
            {
                if (null != _togGroup && _selectedKeysList.Count >= _togGroup.AllOnNum)
                {
                    int k = _selectedKeysList[0];
                    _selectedKeysList.RemoveAt(0);
                    RefreshCell(k);
                }
                _selectedKeysList.Add(value);
            }
        }
    }

    /// <summary>
    /// These helpers swap x and y for horizontal directions, so the layout code can work in terms
    /// of "along the scroll" and "across the scroll".
    /// </summary>
    Axis Axis { get { return Direction >= ScrollDirection.FromLeft ? UnityEngine.RectTransform.Axis.Horizontal : UnityEngine.RectTransform.Axis.Vertical; } }
    Axis AntiAxis { get { return Direction >= ScrollDirection.FromLeft ? UnityEngine.RectTransform.Axis.Vertical : UnityEngine.RectTransform.Axis.Horizontal; } }
    float Size { get { return Direction >= ScrollDirection.FromLeft ? _cellSize.x : _cellSize.y; } }
    float AntiSize { get { return Direction >= ScrollDirection.FromLeft ? _cellSize.y : _cellSize.x; } }
    float GapSize { get { return Direction >= ScrollDirection.FromLeft ? Gap.x : Gap.y; } }
    float AntiGapSize { get { return Direction >= ScrollDirection.FromLeft ? Gap.y : Gap.x; } }
    float PaddingSize { get { return Direction >= ScrollDirection.FromLeft ? Padding.x : Padding.y; } }
    float AntiPaddingSize { get { return Direction >= ScrollDirection.FromLeft ? Padding.y : Padding.x; } }
    bool Reuse { get { return _dataCount > MinReuseCount; } }

    Vector2 _cellSize = Vector2.zero;
    CToggleGroup _togGroup = null;

    /// <summary>
    /// Example: viewport height 500, padding 10, cell 100, gap 10: (490 / 110) + 2 = 6.45, rounded
    /// up to 7 rows; with LineCount 2 that gives 14 cells.
    /// </summary>
    public void InitPageCount()
    {
        if (null == SrcPrefab) return;
        InitContainer();
        float v = Axis == Axis.Horizontal ? _viewPort.rect.width : _viewPort.rect.height;
        _pageCount = Mathf.CeilToInt((v - PaddingSize) / (Size + GapSize) + 2) * LineCount;
    }

    /// <summary>
    /// Raises OnItemHide for the active cells and resets the selection. The InitSuccess check keeps
    /// it from touching _container before InitContainer has set it.
    /// </summary>
    void OnDisable()
    {
        // A scroll hidden before its first use has no cells yet.
        if (OnItemHide != null && InitSuccess)
        {
            var children = new List<Refers>(_container.GetComponentsInTopChildren<Refers>(false));
            children.ForEach(e =>
            {
                OnItemHide?.Invoke(e);
            });
        }
        _selectedKeysList?.Clear();
        _selectedTogKey = 0;
    }

    /// <summary>
    /// The position along the scroll comes from the cell's row. The position across it comes from
    /// the column k. The y value is negative because the cells hang below a top pivot. Example:
    /// LineCount 3 and index 7 give row 2, column 1.
    /// </summary>
    void SetRefersPos(Refers refer)
    {
        if (null == refer) return;
        int k = refer.UserInt % LineCount;
        float v = IndexToContainerValue(refer.UserInt, 1, false);
        var rt = refer.GetComponent<RectTransform>();
        var pos = rt.anchoredPosition;
        if (Axis == UnityEngine.RectTransform.Axis.Horizontal)
        {
            pos.x = v;
            pos.y = -(AntiPaddingSize + k * (AntiGapSize + AntiSize));
        }
        else
        {
            pos.x = AntiPaddingSize + k * (AntiGapSize + AntiSize);
            pos.y = v;
        }
        refer.GetComponent<RectTransform>().anchoredPosition = pos;
    }

    /// <summary>
    /// A null refer means a fresh cell from the pool. Its toggle key is set to -1 so that
    /// RenderItem knows there is no old key to remove from the group.
    /// </summary>
    void AddItem(int index, Refers refer)
    {
        if (null == refer)
        {
            refer = PoolManager.GetObject<Refers>(_prefabKey);
            refer.transform.SetParent(_container, false);

            var tog = refer.GetComponent<CToggle>();
            if (null != tog) tog.Key = -1;
        }
        refer.name = string.Format("scrollItem_{0}", index);
        refer.UserInt = index;
        SetRefersPos(refer);
        RenderItem(index, refer);
    }

    /// <summary>
    /// Returns padding plus the row times the step between rows, and the padding is skipped when
    /// ignoreBorder is set. The value is negated for FromTop and FromRight, whose content grows
    /// down or to the left from the pivot, and flag -1 flips it again to give a content offset.
    /// Example: FromTop, LineCount 2, index 5, size 100, gap 10, padding 10: row 2 gives 230,
    /// returned as -230.
    /// </summary>
    float IndexToContainerValue(int index, int flag = 1, bool ignoreBorder = false)
    {
        int row = index / LineCount;
        var v = row * (Size + GapSize);
        if (!ignoreBorder) v += PaddingSize;
        if (Direction == ScrollDirection.FromTop || Direction == ScrollDirection.FromRight)
        {
            v *= -1;
        }
        return v * flag;
    }

    ScrollDirection GetDirectionByScrollbarDirection()
    {
        switch (_scroll.ScrollBar.direction)
        {
            case Scrollbar.Direction.TopToBottom:
                return ScrollDirection.FromTop;
            case Scrollbar.Direction.BottomToTop:
                return ScrollDirection.FromBottom;
            case Scrollbar.Direction.LeftToRight:
                return ScrollDirection.FromLeft;
            case Scrollbar.Direction.RightToLeft:
                return ScrollDirection.FromRight;
        }
        return ScrollDirection.FromTop;
    }
    /// <summary>
    /// The content pivot sits on the edge that scrolling starts from, and the prefab pivot on the
    /// matching corner. Anchors are set equal to the pivots, so anchoredPosition is measured from
    /// that corner.
    /// </summary>
    void InitContainer()
    {
        _scroll = GetComponent<CScrollRect>();
        LineCount = Mathf.Max(LineCount, 1);

        if (null == _scroll) return;
        _container = _scroll.Content;
        _viewPort = _scroll.Viewport;
        if (Application.isPlaying)
        {
            _prefabKey = "ScrollItem_" + SrcPrefab.GetHashCode();
            PoolManager.SetSrcObject(_prefabKey, SrcPrefab.gameObject);
        }
        var vPrefabSize = SrcPrefab.GetComponent<RectTransform>();
        switch (Direction)
        {
            case ScrollDirection.FromTop:
                _container.pivot = new Vector2(0.5f, 1);
                vPrefabSize.pivot = Vector2.up;
                break;
            case ScrollDirection.FromBottom:
                _container.pivot = new Vector2(0.5f, 0);
                vPrefabSize.pivot = Vector2.zero;
                break;
            case ScrollDirection.FromLeft:
                _container.pivot = new Vector2(0, 0.5f);
                vPrefabSize.pivot = Vector2.up;
                break;
            case ScrollDirection.FromRight:
                _container.pivot = new Vector2(1, 0.5f);
                vPrefabSize.pivot = Vector2.one;
                break;
        }
        _container.anchorMin = _container.pivot;
        _container.anchorMax = _container.pivot;
        vPrefabSize.anchorMin = vPrefabSize.pivot;
        vPrefabSize.anchorMax = vPrefabSize.pivot;

        // The width across the scroll fits LineCount columns. Example: LineCount 3, padding 10,
        // gap 10, cell 100: 20 + 110 * 2 + 100 = 340.
        _cellSize = vPrefabSize.rect.size;

        var antiSizeMax = AntiPaddingSize * 2 + (AntiGapSize + AntiSize) * (LineCount - 1) + AntiSize;
        _container.SetSizeWithCurrentAnchors(AntiAxis, antiSizeMax);
        _container.anchoredPosition = Vector2.zero;

        if (Application.isPlaying)
        {
            // Moves the template under the viewport, outside _container, where every Refers child
            // counts as a cell.
            SrcPrefab.transform.SetParent(_viewPort, false);
            _scroll.OnScrollEvent += OnScroll;
        }
        _scroll.ScrollSpeed = _cellSize.y / 3f;
        InitSuccess = true;
        // A page count not saved with the prefab is counted as InitPageCount does.
        if (0 == _pageCount && Size + GapSize > 0)
            _pageCount = Mathf.CeilToInt(((Axis == Axis.Horizontal ? _viewPort.rect.width : _viewPort.rect.height) - PaddingSize) / (Size + GapSize) + 2) * LineCount;

    }

    /// <summary>
    /// When a toggle group is set, it drops the toggle's old key, restores isOn from the selection
    /// list, and then re-registers the toggle under its new index. This needs _selectedKeysList,
    /// which SetTogGroup creates through SelectedTogKey = -1.
    /// </summary>
    void RenderItem(int index, Refers refer)
    {
        if (_togGroup != null)
        {
            var tog = refer.GetComponent<CToggle>();
            if (-1 != tog.Key) _togGroup.Remove(tog.Key);

            tog.isOn = _selectedKeysList.Contains(index);

            tog.Key = index;
            _togGroup.Add(tog);
            _togGroup.NotifyToggle(tog, tog.isOn, false);
        }
        OnItemRender?.Invoke(index, refer);
    }

    /// <summary>
    /// The content length is 2 * padding plus rows * step, minus one gap. Example: 10 items,
    /// LineCount 3, size 100, gap 10, padding 10: 4 rows give 20 + 330 + 100 = 450. Any non-zero
    /// count jumps back to index 0 and re-fires the scrollbar's value event, so its listeners see
    /// the new layout.
    /// </summary>
    public void SetDataCount(int _count)
    {
        if (!InitSuccess) InitContainer();
        _dataCount = _count;
        _container.SetSizeWithCurrentAnchors(
            Axis, PaddingSize * 2 + (Size + GapSize) * (Mathf.CeilToInt(_dataCount / (float)LineCount) - 1) + Size);
        if (_dataCount == 0)
        {
            var children = _container.GetComponentsInTopChildren<Refers>(false);
            for (int i = 0, count = children.Length; i < count; i++)
            {
                OnItemHide?.Invoke(children[i]);
                children[i].gameObject.SetActive(false);
            }
        }
        else
        {
            Refresh(0);
            _scroll.ScrollBar.onValueChanged?.Invoke(_scroll.ScrollBar.value);
        }
        if (null != EmptyObject) EmptyObject.SetActive(_dataCount <= 0);
    }

    /// <summary>
    /// Unlike SetDataCount, it keeps the current top index. It reuses each existing cell, inactive
    /// ones included, whose UserInt is still in range, takes pooled cells for the gaps, and hides
    /// the leftovers. The group is cleared because RenderItem registers each rebuilt toggle again.
    /// </summary>
    public void UpdateData(int newCount)
    {
        if (!InitSuccess) InitContainer();
        _dataCount = newCount;
        _container.SetSizeWithCurrentAnchors(
            Axis, PaddingSize * 2 + (Size + GapSize) * (Mathf.CeilToInt(_dataCount / (float)LineCount) - 1) + Size);
        var children = new List<Refers>(_container.GetComponentsInTopChildren<Refers>(true));
        int end = Reuse ? Mathf.Min(_dataCount, CurTopIndex + _pageCount + LineCount) : _dataCount;
        if (null != _togGroup) _togGroup.Clear();
        for (int i = CurTopIndex; i < end; i++)
        {
            var refer = children.Find(r => r.UserInt == i);
            if (null != refer)
            {
                children.Remove(refer);
                refer.gameObject.SetActive(true);
            }
            AddItem(i, refer);
        }
        children.ForEach(e =>
        {
            OnItemHide?.Invoke(e);
            e.gameObject.SetActive(false);
        });
        _scroll.ScrollBar.onValueChanged?.Invoke(_scroll.ScrollBar.value);
        if (null != EmptyObject) EmptyObject.SetActive(_dataCount <= 0);
    }

    /// <summary>
    /// 刷新可显示元素的渲染
    /// </summary>
    public void ReRender()
    {
        // With no active cells, it falls back to a full layout from index 0. Otherwise it
        // re-renders only the active cells whose index is still below the data count.
        var children = _container.GetComponentsInTopChildren<Refers>(false);
        if (children.Length == 0)
        {
            _refreshAll = true;
            OnScroll();
            return;
        }
        for (int i = 0; i < children.Length; i++)
        {
            if (children[i].UserInt < _dataCount)
                RenderItem(children[i].UserInt, children[i]);
        }
    }

    /// <summary>
    /// 回到顶部
    /// </summary>
    public void Refresh(int index = 0)
    {
        // Moves the content so the row of index sits at the viewport's start edge, with padding
        // left out. Example: FromTop, index 6, LineCount 2, size 100, gap 10: row 3 gives y = 330.
        if (!InitSuccess) return;
        var pos = _container.localPosition;
        float v = IndexToContainerValue(index, -1, true);
        if (Axis == Axis.Horizontal) pos.x = v; else pos.y = v;
        _container.localPosition = pos;
        CurTopIndex = index;
        _refreshAll = true;
        OnScroll();

        var listener = _container.GetComponent<DimensionsChangeListener>();
        if (null != listener) listener.OnDimensionsChange?.Invoke();
    }

    /// <summary>
    /// 刷新某一个index
    /// </summary>
    public void RefreshCell(int index)
    {
        // Only active cells are searched, so an index that is out of view does nothing.
        var children = new List<Refers>(_container.GetComponentsInTopChildren<Refers>(false));
        Refers refer = children.Find(r => r.UserInt == index);
        if (null != refer) RenderItem(index, refer);
    }

    /// <summary>
    /// 获取显示的元素
    /// </summary>
    public Refers GetActiveCell(int index)
    {
        var children = new List<Refers>(_container.GetComponentsInTopChildren<Refers>(false));
        return children.Find(r => r.UserInt == index);
    }

    /// <summary>
    /// Passing the count itself lands on the last row once ScrollTo clamps it to the maximum
    /// scroll.
    /// </summary>
    public void ScrollToEnd()
    {
        ScrollTo(_dataCount);
    }

    /// <summary>
    /// The flag turns the target into a positive distance, which is clamped to [0, content length -
    /// viewport length] and then given its sign back. Example: FromTop, target 330, content 450,
    /// viewport 300: it clamps to 150. Content that fits the viewport gives 0.
    /// </summary>
    public void ScrollTo(int index)
    {
        if (!InitSuccess) return;
        index = Mathf.Clamp(index, 0, _dataCount);
        float v = IndexToContainerValue(index, -1, true);
        float height = Axis == Axis.Horizontal ? _viewPort.rect.width : _viewPort.rect.height;
        float height2 = Axis == Axis.Horizontal ? _container.rect.width : _container.rect.height;
        int flag = -1;
        if (Direction == ScrollDirection.FromTop || Direction == ScrollDirection.FromRight) flag = 1;

        v = Mathf.Clamp(v * flag, 0, height2 - height) * flag;
        if (height2 <= height) v = 0;
        if (Axis == Axis.Horizontal)
        {
            _scroll.ScrollTo(new Vector2(v, 0));

        }
        else
        {
            _scroll.ScrollTo(new Vector2(0, v));
        }
    }

    /// <summary>
    /// SelectedTogKey = -1 creates and empties the selection list before any cell renders. When the
    /// active toggle changes, the previous toggle's index is dropped from the selection.
    /// </summary>
    public void SetTogGroup(CToggleGroup togGroup)
    {
        _togGroup = togGroup;
        togGroup.AllowSwitchOff = true;
        togGroup.AllowUncheck = false;

        SelectedTogKey = -1;

        togGroup.InitPreOnToggle();
        togGroup.OnActiveToggleChange += (CToggle newTog, CToggle preTog) =>
        {
            if (null != preTog) _selectedKeysList.Remove(preTog.Key);
        };
    }

    /// <summary>
    /// Destroys every cell and the pool entry for the old key, then stores the new settings. Layout
    /// waits for DelayUpdateStyle. Scrolling stays disabled until that coroutine finishes.
    /// </summary>
    public void UpdateStyle(ScrollDirection dir, int lineCount, Vector2 gap, Vector2 padding, Refers srcPrefab = null)
    {
        if (null == SrcPrefab) return;
        _scroll.SetScrollEnable(false);
        var childRefers = _container.GetComponentsInTopChildren<Refers>(true);
        childRefers.ForEach((int index, Refers child) =>
        {
            PoolManager.Destroy(_prefabKey, child.gameObject);
            return false;
        });
        PoolManager.RemoveData(_prefabKey);
        if (null != srcPrefab) SrcPrefab = srcPrefab;
        Direction = dir;
        LineCount = lineCount;
        Gap = gap;
        Padding = padding;
        //延长时间保证计算正确
        SingletonObject.getInstance<YieldHelper>().StartYield(DelayUpdateStyle());
    }

    /// <summary>
    /// InitPageCount goes through InitContainer, which recomputes pivots, cell size and pool key
    /// from the new settings. Any remaining cells then copy the prefab's new pivot and anchors
    /// before the data is laid out again from the top.
    /// </summary>
    System.Collections.IEnumerator DelayUpdateStyle()
    {
        // Only runs on an active object; an inactive one gets the new style once it is active again.
        while (!gameObject.activeSelf) yield return null;
        yield return new WaitForEndOfFrame();
        InitPageCount();
        RectTransform prefabRect = SrcPrefab.transform as RectTransform;
        var childRefers = _container.GetComponentsInTopChildren<Refers>(true);
        childRefers.ForEach((int index, Refers child) =>
        {
            RectTransform rt = child.transform as RectTransform;
            rt.pivot = prefabRect.pivot;
            rt.anchorMin = prefabRect.anchorMin;
            rt.anchorMax = prefabRect.anchorMax;
            return false;
        });

        SetDataCount(_dataCount);
        Refresh(0);
        _scroll.SetScrollEnable(true);
    }

    /// <summary>
    /// Splits the content's children into active cells, which may keep their index, and inactive
    /// ones, which are queued for reuse. A dequeued cell gets UserInt -1, so the check below always
    /// sends it through AddItem. When the queue is empty, AddItem takes a cell from the pool.
    /// Active cells left unclaimed after the loop are out of range and get hidden.
    /// </summary>
    void OnScroll()
    {
        if (!InitSuccess) return;
        var refers = EasyPool.Get<List<Refers>>();
        var queue = EasyPool.Get<Queue<Refers>>();

        //正在显示的元素
        refers.AddRange(_container.GetComponentsInTopChildren<Refers>(true));

        for (int i = refers.Count - 1; i >= 0; i--)
        {
            if (!refers[i].gameObject.activeSelf)
            {
                queue.Enqueue(refers[i]);
                refers.RemoveAt(i);
            }
        }

        int topIndex = 0;
        if (!_refreshAll)
        {
            var pos = _container.anchoredPosition;
            //间距
            float v = Axis == UnityEngine.RectTransform.Axis.Horizontal ? pos.x : pos.y;
            // Scrolling forward moves FromTop and FromRight content positive and the other
            // directions negative, so the opposite sign, meaning overscroll at the start, counts
            // as 0.
            if (Direction == ScrollDirection.FromTop || Direction == ScrollDirection.FromRight)
                v = Mathf.Max(0, v);
            else
                v = Mathf.Min(0, v);
            v = Mathf.Abs(v);
            //第一个未显示区域index
            topIndex = Mathf.Clamp(Mathf.FloorToInt((v - PaddingSize) / (GapSize + Size)) * LineCount, 0, Mathf.Max(0, _dataCount - _pageCount));
        }

        CurTopIndex = topIndex;
        int end = Reuse ? Mathf.Min(CurTopIndex + _pageCount, _dataCount) : _dataCount;
        // Cells are kept from two rows above the top row, so rows scrolling back into view are
        // already laid out.
        var start = Mathf.Max(0, CurTopIndex - 2 * LineCount);
        for (int i = start; i < end; i++)
        {
            var refer = refers.Find(r => r.UserInt == i);
            if (null != refer)
            {
                refers.Remove(refer);
            }
            else
            {
                if (queue.Count > 0)
                {
                    refer = queue.Dequeue();
                    refer.UserInt = -1;
                    refer.gameObject.SetActive(true);
                }
            }
            if (_refreshAll)
            {
                AddItem(i, refer);
            }
            else if (null == refer || refer.UserInt != i) AddItem(i, refer);
        }
        _refreshAll = false;
        refers.ForEach(refer =>
        {
            OnItemHide?.Invoke(refer);
            if (null != _togGroup) _togGroup.Remove(refer.GetComponent<CToggle>());
            refer.gameObject.SetActive(false);
        });
        EasyPool.Free(refers);
        EasyPool.Free(queue);
    }

}

/*
 * Runs a paged horizontal strip that draws pages from a fixed pool of Refers items, one per
 * visible page, and keys each item to its page index through the item's name. Selection changes go
 * through UpdatePageItemList, which frees the pool items that can be reused, binds items to pages
 * outward from the current index, and arms a one-frame timer. On the next LateUpdate while
 * playing, LayoutItemList places the bound items edge to edge and shifts them all so the strip
 * stays inside the container's padded bounds. InitPageCount must be called first, because it
 * supplies the page count and both item handlers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using TMPro;
using Config;
using System;
using System.Linq;

//吸附式水平单列多页滚动控件
[ExecuteAlways]
public class HorizontalPageSwitchController : MonoBehaviour
{
    public CButton BtnPrevPage;
    public CButton BtnNextPage;
    public CButton BtnFirst;
    public CButton BtnLast;
    /// <summary>
    /// Its rect gives the bounds used for recycling items and for clamping the strip's position.
    /// </summary>
    public RectTransform PageItemContainer;
    /// <summary>
    /// Inset applied to both container edges when clamping; an offset of 20 on a container spanning
    /// -400..400 keeps page edges within -380..380.
    /// </summary>
    public float PaddingOffset;
    /// <summary>
    /// Fixed pool of page items; no items are created, so pages beyond the pool size are never
    /// shown.
    /// </summary>
    public List<Refers> PageItemList;

    /// <summary>
    /// Receives the page index and the item to fill, and returns the page width stored in
    /// UserFloat; a result of zero or less makes layout use the item's rect width instead.
    /// </summary>
    private Func<int, Refers, float> _pageItemRefreshHandler = null;
    private Action<Refers, bool> _setItemSelectStateHandler = null;
    /// <summary>
    /// Pool items available for rebinding; LayoutItemList hides any still left in it.
    /// </summary>
    private List<Refers> _freeItemCore = null;
    /// <summary>
    /// When set, the next UpdatePageItemList frees every item, so every page is rebound through the
    /// refresh handler.
    /// </summary>
    private bool _layoutExpire = false;
    /// <summary>
    /// Countdown read by LateUpdate; UpdatePageItemList sets it to 1, so layout runs on the next
    /// LateUpdate.
    /// </summary>
    private sbyte _layoutTimer = 0;
    /// <summary>
    /// Lets InitPageCount run Awake early without the later Unity Awake adding the button listeners
    /// a second time.
    /// </summary>
    private bool _awakeFlag = false;

    public event Action<int> SelectIndexChangeEvent;

    public int PageCount { get; private set; }
    public int CurPageIndex { get; private set; }

    private void Awake()
    {
        // The checks come before the flag test, so they run on every call.
        if (PageItemList == null || PageItemList.Count <= 0)
            throw new Exception($"PageSwitchController {name}: PageItemList must set elements!");
        if (null == PageItemContainer)
            throw new Exception($"PageSwitchController {name}: PageItemContainer can not be null!");

        if (_awakeFlag)
            return;

        if (null != BtnPrevPage)
            BtnPrevPage.onClick.AddListener(SelectPrev);
        if (null != BtnNextPage)
            BtnNextPage.onClick.AddListener(SelectNext);
        if (null != BtnFirst)
            BtnFirst.onClick.AddListener(SelectFirst);
        if (null != BtnLast)
            BtnLast.onClick.AddListener(SelectLast);

        _freeItemCore = new List<Refers>();

        _awakeFlag = true;
    }

    private void OnEnable()
    {
        UpdateBtnInteractable();
    }

    private void LateUpdate()
    {
        // Layout is deferred only in play mode, so the ExecuteAlways edit-mode updates never move
        // the items.
        if (Application.isPlaying && _layoutTimer > 0)
        {
            _layoutTimer--;
            if (_layoutTimer == 0)
                LayoutItemList();
        }
    }

    //手动初始化页数
    public void InitPageCount(int pageCount, Func<int, Refers, float> pageItemRefreshHandler, Action<Refers, bool> setPageItemSelectStateHandler, int selectIndex = 0)
    {
        if (!_awakeFlag)
            Awake();

        // selectIndex is stored without clamping.
        PageCount = pageCount;
        _pageItemRefreshHandler = pageItemRefreshHandler;
        _setItemSelectStateHandler = setPageItemSelectStateHandler;
        _layoutExpire = true;
        CurPageIndex = selectIndex;

        UpdatePageItemList();
        // Because CurPageIndex already equals selectIndex, SetSelect takes its equal-index path
        // and only raises SelectIndexChangeEvent.
        SetSelect(selectIndex);
        UpdateBtnInteractable();
    }

    //设置选择索引
    public void SetSelect(int pageIndex)
    {
        // Selecting the current index again only raises the event and leaves the items as they
        // are.
        if (CurPageIndex == pageIndex)
        {
            SelectIndexChangeEvent?.Invoke(CurPageIndex);
        }
        else
        {
            CurPageIndex = Mathf.Clamp(pageIndex, 0, PageCount - 1);
            UpdateBtnInteractable();
            UpdatePageItemList();
            SelectIndexChangeEvent?.Invoke(CurPageIndex);
        }
    }

    //设置选择索引
    public void SelectNext()
    {
        // No layout expiry here, so pages that already have items keep them without calling the
        // refresh handler again.
        CurPageIndex = Mathf.Min(PageCount - 1, CurPageIndex + 1);
        UpdatePageItemList();
        UpdateBtnInteractable();
        SelectIndexChangeEvent?.Invoke(CurPageIndex);
    }

    //设置选择索引
    public void SelectPrev()
    {
        CurPageIndex = Mathf.Max(0, CurPageIndex - 1);
        UpdatePageItemList();
        UpdateBtnInteractable();
        SelectIndexChangeEvent?.Invoke(CurPageIndex);
    }

    //设置选择索引
    public void SelectFirst()
    {
        CurPageIndex = 0;
        // Expiry frees the whole pool, so every page near the new index is refreshed.
        _layoutExpire = true;
        UpdatePageItemList();
        UpdateBtnInteractable();
        SelectIndexChangeEvent?.Invoke(CurPageIndex);
    }

    //设置选择索引
    public void SelectLast()
    {
        // With PageCount of zero this sets the index to -1.
        CurPageIndex = PageCount - 1;
        _layoutExpire = true;
        UpdatePageItemList();
        UpdateBtnInteractable();
        SelectIndexChangeEvent?.Invoke(CurPageIndex);
    }

    //查找页面内容
    public Refers GetPageItem(int pageIndex)
    {
        // Linear search for the item whose name is the page index in decimal, for example "3";
        // freed items are named "expireItem" and never match.
        return PageItemList.Find((e) => e.name == pageIndex.ToString());
    }

    private void UpdateBtnInteractable()
    {
        // With PageCount of 0 or 1 all four buttons end up disabled.
        if (null != BtnPrevPage)
            BtnPrevPage.interactable = CurPageIndex > 0;
        if (null != BtnNextPage)
            BtnNextPage.interactable = CurPageIndex < PageCount - 1;
        if (null != BtnFirst)
            BtnFirst.interactable = CurPageIndex > 0;
        if (null != BtnLast)
            BtnLast.interactable = CurPageIndex < PageCount - 1;
    }

    private Refers GetFreePageItem()
    {
        // Pops from the end of the list and returns null when no free item is left.
        if (_freeItemCore.Count > 0)
        {
            int lastIndex = _freeItemCore.Count - 1;
            Refers item = _freeItemCore[lastIndex];
            _freeItemCore.RemoveAt(lastIndex);
            return item;
        }
        return null;
    }

    private void UpdatePageItemList()
    {
        Rect rect = PageItemContainer.rect;
        float minX = rect.xMin;
        float maxX = rect.xMax;
        _freeItemCore.Clear();
        // When the layout is not expired, an item is freed only if its horizontal extent lies more
        // than half the container width outside the container, or if it was already marked as
        // free.
        if (_layoutExpire)
        {
            _freeItemCore.AddRange(PageItemList);
            _freeItemCore.ForEach((e) => e.name = "expireItem");
        }
        else
        {
            float padding = rect.width * 0.5f;
            foreach (Refers page in PageItemList)
            {
                RectTransform rt = page.GetComponent<RectTransform>();
                float x = rt.anchoredPosition.x + rt.rect.xMin;
                float maxX2 = rt.anchoredPosition.x + rt.rect.xMax;
                if (maxX2 < minX - padding || x > maxX + padding || page.name == "expireItem")
                {
                    // Renaming also unbinds the item, so GetPageItem no longer finds it for its
                    // old page.
                    page.name = "expireItem";
                    _freeItemCore.Add(page);
                }
            }
        }

        // Binds pages alternately right and left of the current index (0, +1, -1, +2, -2 and so
        // on), so the nearest pages are bound first while free items remain.
        for (int j = 0; j < PageCount; j++)
        {
            if (CurPageIndex + j < PageCount)
            {
                Refers item = GetPageItem(CurPageIndex + j);
                if (null == item)
                {
                    item = GetFreePageItem();
                    // An empty pool ends the whole loop, so farther pages on both sides stay
                    // unbound.
                    if (null == item)
                        break;
                    item.name = (CurPageIndex + j).ToString();
                    // Items that are already bound skip this call and keep their earlier width and
                    // content.
                    item.UserFloat = _pageItemRefreshHandler?.Invoke(CurPageIndex + j, item) ?? 0;
                }
                item.gameObject.SetActive(true);
                // The select-state handler is called without a null check, so it has to be
                // supplied through InitPageCount. Only the current page (j == 0) is marked as
                // selected.
                _setItemSelectStateHandler.Invoke(item, j == 0);
                // Every page item needs a child named "Labels", or Find returns null here.
                LayoutRebuilder.ForceRebuildLayoutImmediate(item.transform.Find("Labels").GetComponent<RectTransform>());
            }
            if (j > 0 && CurPageIndex - j >= 0)
            {
                Refers item2 = GetPageItem(CurPageIndex - j);
                if (null == item2)
                {
                    item2 = GetFreePageItem();
                    if (null == item2)
                        break;
                    item2.name = (CurPageIndex - j).ToString();
                    item2.UserFloat = _pageItemRefreshHandler?.Invoke(CurPageIndex - j, item2) ?? 0;
                }
                item2.gameObject.SetActive(true);
                _setItemSelectStateHandler.Invoke(item2, false);
                LayoutRebuilder.ForceRebuildLayoutImmediate(item2.transform.Find("Labels").GetComponent<RectTransform>());
            }
        }
        _layoutTimer = 1;
    }

    private void LayoutItemList()
    {
        // Items freed and not rebound are hidden.
        _freeItemCore.ForEach((e) => e.gameObject.SetActive(false));
        Rect refRect = PageItemContainer.rect;
        float minX = refRect.xMin;
        float maxX = refRect.xMax;

        for (int j = 0; j < PageCount; j++)
        {
            if (CurPageIndex + j < PageCount)
            {
                Refers item = GetPageItem(CurPageIndex + j);
                Refers last = GetPageItem(CurPageIndex + j - 1);
                if (null != item)
                {
                    RectTransform rect = item.GetComponent<RectTransform>();
                    // Outside play mode the measured rect width always replaces the stored width.
                    if (item.UserFloat <= 0 || !Application.isPlaying)
                        item.UserFloat = rect.rect.width;
                    if (j == 0)
                        item.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
                    else
                    {
                        if (null != last)
                        {
                            RectTransform lastRect = last.GetComponent<RectTransform>();
                            Vector2 pos2 = lastRect.anchoredPosition;
                            // Neighbours sit half of each width apart; a previous page at x 0 with
                            // width 200, followed by a page of width 100, puts the new page at 0 +
                            // 100 + 50 = 150.
                            pos2.x += last.UserFloat * 0.5f + item.UserFloat * 0.5f;
                            rect.anchoredPosition = pos2;
                        }
                    }
                }
            }
            // Pages left of the current one are placed only if their right-hand neighbour is
            // bound, working outward from the current page.
            if (j <= 0 || CurPageIndex - j < 0)
                continue;
            Refers item2 = GetPageItem(CurPageIndex - j);
            Refers last2 = GetPageItem(CurPageIndex - j + 1);
            if (null == item2 || null == last2)
                continue;
            RectTransform rect2 = item2.GetComponent<RectTransform>();
            if (item2.UserFloat <= 0 || !Application.isPlaying)
                item2.UserFloat = rect2.rect.width;
            RectTransform lastRect2 = last2.GetComponent<RectTransform>();
            Vector2 pos = lastRect2.anchoredPosition;
            pos.x -= last2.UserFloat * 0.5f + item2.UserFloat * 0.5f;
            rect2.anchoredPosition = pos;
            item2.gameObject.SetActive(true);
        }

        // Only one shift is chosen, in priority order: first page start, then a strip short enough
        // to fit, then the selected page.
        float offset = 0;
        bool outsideFlag = false;
        Refers firstPage = GetPageItem(0);
        if (null != firstPage)
        {
            RectTransform rt = firstPage.GetComponent<RectTransform>();
            float pageX = rt.anchoredPosition.x + rt.rect.xMin;
            // With minX -400, PaddingOffset 20, and page 0 starting at -100, the offset is -380 -
            // (-100) = -280, which pulls page 0 back to the left padding.
            if (pageX > minX + PaddingOffset)
            {
                offset = minX + PaddingOffset - pageX;
                outsideFlag = true;
            }
        }
        if (!outsideFlag)
        {
            Refers lastPage = GetPageItem(PageCount - 1);
            if (null != lastPage && lastPage != firstPage)
            {
                RectTransform rt2 = lastPage.GetComponent<RectTransform>();
                float pageX2 = rt2.anchoredPosition.x + rt2.rect.xMax;
                if (null != firstPage && !outsideFlag)
                {
                    RectTransform rt3 = firstPage.GetComponent<RectTransform>();
                    float pageX3 = rt3.anchoredPosition.x + rt3.rect.xMin;
                    // When page 0 and the last page are both bound and the span between them fits
                    // inside the padded width, the strip is aligned to the left padding.
                    if (pageX2 - pageX3 <= refRect.width - 2.0f * PaddingOffset)
                    {
                        offset = minX + PaddingOffset - pageX3;
                        outsideFlag = true;
                    }
                }
                // The right-edge alignment applies only when no item is bound to page 0.
                if (pageX2 < maxX - PaddingOffset && null == firstPage)
                {
                    offset = maxX - PaddingOffset - pageX2;
                    outsideFlag = true;
                }
            }
        }
        if (!outsideFlag && PageCount > 0)
        {
            Refers selectPage = GetPageItem(CurPageIndex);
            if (null != selectPage)
            {
                RectTransform rt4 = selectPage.GetComponent<RectTransform>();
                float pageX4 = rt4.anchoredPosition.x + rt4.rect.xMin;
                float pageEndX = rt4.anchoredPosition.x + rt4.rect.xMax;
                // When the selected page crosses both padded edges, the right-edge check runs last
                // and its offset is the one used.
                if (pageX4 < minX + PaddingOffset)
                {
                    offset = minX + PaddingOffset - pageX4;
                    outsideFlag = true;
                }
                if (pageEndX > maxX - PaddingOffset)
                {
                    offset = maxX - PaddingOffset - pageEndX;
                    outsideFlag = true;
                }
            }
        }
        if (outsideFlag)
        {
            // The shift applies to every pool item, including hidden ones, so their positions stay
            // consistent with the recycling test in UpdatePageItemList.
            foreach (Refers item3 in PageItemList)
            {
                RectTransform rect2 = item3.GetComponent<RectTransform>();
                Vector2 pos = rect2.anchoredPosition;
                pos = pos.SetX(pos.x + offset);
                rect2.anchoredPosition = pos;
            }
        }
        // Clearing expiry here means later selections without it only recycle the items that have
        // drifted out of range.
        _layoutExpire = false;
    }
}

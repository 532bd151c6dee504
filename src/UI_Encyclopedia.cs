/*
 * Runs an encyclopedia window with three parts: a scrolling tree of volumes and their pages built
 * from pooled rows, the selected page rendered as rich text into a content panel, and back/forward
 * history with a search bar. Awake registers the two row templates and wires the search controls,
 * and OnEnable rebuilds the tree and reloads the current page. Picking a row goes through
 * OpenPage, which sets _curPageData, restyles rows and calls LoadPage; LoadPage renders the text
 * and records the page in history. RefreshHierarchy also carries out pending jumps stored in
 * _toJumpVolIndex and _toJumpPagePath, so code that wants a page opened sets those fields and then
 * rebuilds. While a search is active, a flat result list replaces the volume tree.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using FrameWork.Tools.EnhancedRichText;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_Encyclopedia : UIBase
{
    /// <summary>
    /// One parser instance is reused for every page that LoadPage renders into _content.
    /// </summary>
    private readonly EnhancedRichTextParser _richTextParser = new EnhancedRichTextParser(36);

    private EncyclopediaModel _model;
    private CScrollRect _hierarchyScroll;
    private RectTransform _content;
    private TextMeshProUGUI _learningAssistantText;

    /// <summary>
    /// Pool keys by row kind: index 0 is the volume row template and index 1 the page row template.
    /// A row's UserInt is used as the index into this array when the row goes back to the pool.
    /// </summary>
    private readonly string[] _listElementTemplateKeys = { "Encyclopedia_ListElement", "Encyclopedia_ListSubElement" };

    /// <summary>
    /// The highlighted volume; click handlers compare it against each row's captured volume object
    /// to decide whether highlights must move.
    /// </summary>
    private EncyclopediaStructure.EncyclopediaVolData _curVolData;
    private EncyclopediaStructure.EncyclopediaPageData _curPageData;
    /// <summary>
    /// Created on the first page load; _curDisplayPageIndex points into it, and the history is
    /// capped so that index always fits an sbyte.
    /// </summary>
    private List<EncyclopediaStructure.EncyclopediaPageData> _pageHistory;
    private sbyte _curDisplayPageIndex;
    private bool _stopLogHistory;

    /// <summary>
    /// A pending request handled inside RefreshHierarchy: the volume at this index becomes current
    /// and unfolded, then the field returns to -1, which means no request.
    /// </summary>
    private int _toJumpVolIndex = -1;
    /// <summary>
    /// Stays null until the search input or a filter first changes; after that, a non-null list
    /// turns on search mode whenever the input has text or the list has entries.
    /// </summary>
    private List<EncyclopediaStructure.EncyclopediaPageData> _searchResult;
    /// <summary>
    /// An empty string means nothing is pending; the row whose page path matches is opened during
    /// the next RefreshHierarchy and the field is cleared.
    /// </summary>
    private string _toJumpPagePath; // 用于搜索时标记被搜索到的目标页

    /// <summary>
    /// The last assistant text index shown, kept so two picks in a row differ; it is set to -1 when
    /// no page is open.
    /// </summary>
    private int _prevLearningAssistantIndex;

    /// <summary>
    /// Clears any jump request left from an earlier use each time the window is initialized, so a
    /// rebuild does not reopen an old target.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _toJumpVolIndex = -1;
        _toJumpPagePath = string.Empty;
    }

    /// <summary>
    /// Runs once: resolves the model and controls, wires the search bar, and registers both row
    /// templates with the pool so later PoolManager.GetObject calls can find them by key.
    /// </summary>
    private void Awake()
    {
        _model = SingletonObject.getInstance<EncyclopediaModel>();

        _hierarchyScroll = CGet<CScrollRect>("HierarchyScroll");
        _content = CGet<RectTransform>("Content");

        _learningAssistantText = CGet<TextMeshProUGUI>("LearningAssistantText");

        InitSearchComponents();

        PoolManager.SetSrcObject(_listElementTemplateKeys[0], CGet<GameObject>("ListElementTemplate"));
        PoolManager.SetSrcObject(_listElementTemplateKeys[1], CGet<GameObject>("ListSubElementTemplate"));
    }

    /// <summary>
    /// OnDisable cleared the rows and content, so on every enable the tree is rebuilt and the
    /// current page, if any, is rendered again.
    /// </summary>
    private void OnEnable()
    {
        UpdateNavigationButtons();

        RefreshHierarchy();
        LoadPage();
    }

    /// <summary>
    /// Returns hierarchy rows to the pool, destroys rendered content and saves the filter toggles;
    /// page, volume and history state remain for the next enable.
    /// </summary>
    private void OnDisable()
    {
        ClearContent();
        ClearHierarchy();

        SaveSearchConfig();
    }

    /// <summary>
    /// Matches existing rows to data instead of rebuilding from scratch: a row whose UserObject
    /// equals the data is reused, a missing one is taken from the pool, and SetAsLastSibling in
    /// loop order makes the child order follow the data order. Rows that nothing claims go back to
    /// the pool at the end.
    /// </summary>
    private void RefreshHierarchy()
    {
        // 搜索结果列表中的每一项与层级列表中的界面进行匹配展示
        List<Refers> childRefers = new List<Refers>(_hierarchyScroll.Content.GetComponentsInTopChildren<Refers>());

        // 判定是否为最小化界面按钮的显示状态
        bool isAllClose = true;

        // 只要搜索栏中有内容就认为是搜索模式，新一次的结果在下次搜索时清除
        bool isSearchingMode = _searchResult != null && (!string.IsNullOrEmpty(CGet<TMP_InputField>("SearchInput").text) || _searchResult.Count > 0);
        if (isSearchingMode)
        {
            // Search rows always use the page template, since results contain only pages.
            Refers GetRefers(EncyclopediaStructure.EncyclopediaPageData data)
            {
                const int POOL_KEY_INDEX = 1;

                // Removing the match from childRefers keeps it from being pooled at the end and
                // from being matched a second time.
                Refers refers = childRefers.Find(e => e.UserObject.Equals(data));
                if (refers != null)
                {
                    childRefers.Remove(refers);
                    return refers;
                }

                // New rows are parented with worldPositionStays false and their scale reset, so
                // the content layout decides their size and place.
                refers = PoolManager.GetObject<Refers>(_listElementTemplateKeys[POOL_KEY_INDEX]);
                Transform element_Trans = refers.transform;
                element_Trans.SetParent(_hierarchyScroll.Content, false);
                element_Trans.localScale = Vector3.one;

                return refers;
            }

            for (int i = 0; i < _searchResult.Count; ++i)
            {
                EncyclopediaStructure.EncyclopediaPageData pageData = _searchResult[i];

                Refers pageRefers = GetRefers(pageData);
                pageRefers.UserObject = pageData;

                // The pending target is opened through OpenPage, which also styles the row and
                // loads the page, and the request is cleared so later rebuilds do not open it
                // again.
                if (pageData.Path == _toJumpPagePath)
                {
                    OpenPage(pageRefers);
                    _toJumpPagePath = string.Empty;
                }
                else
                    RefreshPageRefers(pageRefers);

                pageRefers.transform.SetAsLastSibling();

                // Pooled rows keep old listeners, so each rebuild replaces the click handler with
                // one bound to this row.
                pageRefers.CGet<CButton>("Button").ClearAndAddListener(() => OpenPage(pageRefers));
            }
        }
        else
        {
            Refers GetRefers(object data, int poolKeyIndex)
            {
                Refers refers = childRefers.Find(e => e.UserObject.Equals(data));
                if (refers != null)
                    childRefers.Remove(refers);
                else
                {
                    refers = PoolManager.GetObject<Refers>(_listElementTemplateKeys[poolKeyIndex]);
                    Transform element_Trans = refers.transform;
                    element_Trans.SetParent(_hierarchyScroll.Content, false);
                    element_Trans.localScale = Vector3.one;
                }

                return refers;
            }

            // In tree mode each volume row is followed, when unfolded, by its page rows, all
            // placed by the same sibling order.
            List<EncyclopediaStructure.EncyclopediaVolData> volDataList = _model.Structure.VolDataList;
            for (int i = 0; i < volDataList.Count; ++i)
            {
                EncyclopediaStructure.EncyclopediaVolData volData = volDataList[i];

                Refers volRefers = GetRefers(volData, 0);

                // A jump into this volume makes it current and unfolds it before its pages are
                // built below, so the target page row exists within this same pass.
                if (i == _toJumpVolIndex)
                {
                    _curVolData = volData;
                    _curVolData.FoldState = true;

                    _toJumpVolIndex = -1;
                }

                volRefers.transform.SetAsLastSibling();

                volRefers.UserObject = volData;
                RefreshVolRefers(volRefers);

                CButton foldBtn = volRefers.CGet<CButton>("FoldButton");
                // Folding changes only this volume's state; the whole tree is rebuilt so page rows
                // appear or return to the pool.
                foldBtn.ClearAndAddListener(() =>
                {
                    volData.FoldState = !volData.FoldState;

                    RefreshHierarchy();
                });

                CImage icon = volRefers.CGet<CImage>("Icon");
                // Hover swaps between the two icon variants for the current fold state; old
                // listeners are removed first because rows are reused across rebuilds.
                PointerTrigger pointerTrigger = foldBtn.GetComponent<PointerTrigger>();
                pointerTrigger.EnterEvent.RemoveAllListeners();
                pointerTrigger.ExitEvent.RemoveAllListeners();
                pointerTrigger.EnterEvent.AddListener(() => icon.SetSprite(volData.FoldState ? "sp_jianhao_1" : "sp_jiahao_1"));
                pointerTrigger.ExitEvent.AddListener(() => icon.SetSprite(volData.FoldState ? "sp_jianhao_0" : "sp_jiahao_0"));

                CButton btn = volRefers.CGet<CButton>("Button");
                // Clicking the body of a volume does nothing if it is already current. A folded
                // volume is unfolded and its first page is set as the jump target, so the rebuild
                // opens it. An unfolded volume just moves the highlight and opens its first page
                // row.
                btn.ClearAndAddListener(() =>
                {
                    if (_curVolData == volData)
                        return;

                    Refers prevVolRefers = null;
                    if (_curVolData != null)
                        prevVolRefers = GetRefersByData(_curVolData);
                    _curVolData = volData;

                    if (!volData.FoldState)
                    {
                        volData.FoldState = true;

                        if (volData.PageDataList.CheckIndex(0))
                            _toJumpPagePath = volData.PageDataList[0].Path;

                        RefreshHierarchy();
                    }
                    else
                    {
                        if (prevVolRefers != null)
                            RefreshVolRefers(prevVolRefers);
                        RefreshVolRefers(volRefers);

                        // When the volume is already unfolded, its page rows are laid out directly
                        // after it, so the next sibling is its first page. An empty volume opens no page.
                        if (volData.PageDataList.CheckIndex(0))
                        {
                            Refers childPageRefers = _hierarchyScroll.Content.GetChild(volRefers.transform.GetSiblingIndex() + 1).GetComponent<Refers>();
                            OpenPage(childPageRefers);
                        }
                    }
                });

                // 只有有“小页”伸展的的“大页”才会从“全部伸展”变成“全部收缩”，反之，则从“全部收缩”变为“全部伸展”
                isAllClose = isAllClose && !volData.FoldState;

                // 处理伸展的大页目录
                if (volData.FoldState)
                {
                    for (int k = 0; k < volData.PageDataList.Count; ++k)
                    {
                        EncyclopediaStructure.EncyclopediaPageData pageData = volData.PageDataList[k];

                        Refers pageRefers = GetRefers(pageData, 1);
                        pageRefers.UserObject = pageData;

                        if (pageData.Path == _toJumpPagePath)
                        {
                            OpenPage(pageRefers);
                            _toJumpPagePath = string.Empty;
                        }
                        else
                            RefreshPageRefers(pageRefers);

                        pageRefers.transform.SetAsLastSibling();

                        // A page in another volume first moves the volume highlight, so only the
                        // page's own volume stays highlighted next to it.
                        pageRefers.CGet<CButton>("Button").ClearAndAddListener(() =>
                        {
                            if (_curVolData != volData)
                            {
                                // 清除大页的高亮标记的目的是防止误导点击引发的大页状态与其包含的小页高亮状态激活同一时间的显示
                                Refers prevVolRefers = GetRefersByData(_curVolData);
                                _curVolData = volData;
                                if (prevVolRefers != null)
                                    RefreshVolRefers(prevVolRefers);

                                RefreshVolRefers(volRefers);
                            }

                            OpenPage(pageRefers);
                        });
                    }
                }
            }
        }

        // Leftover rows are returned under the key chosen by their UserInt, which must be 0 or 1
        // to index the template key array.
        childRefers.ForEach(e => PoolManager.Destroy(_listElementTemplateKeys[e.UserInt], e.gameObject));

        // For example, with one volume unfolded isAllClose is false, so the collapse-all button
        // shows and expand-all hides; in search mode both, and locate, are hidden.
        CGet<CButton>("ButtonAllClose").gameObject.SetActive(!isAllClose && !isSearchingMode);
        CGet<CButton>("ButtonAllOpen").gameObject.SetActive(isAllClose && !isSearchingMode);
        CGet<CButton>("ButtonLocate").gameObject.SetActive(!isSearchingMode);
    }

    /// <summary>
    /// 需已开启层级显示
    /// </summary>
    private Refers GetRefersByData(object data)
    {
        List<Refers> childRefers = new List<Refers>(_hierarchyScroll.Content.GetComponentsInTopChildren<Refers>());
        return childRefers.Find(e => e.UserObject.Equals(data));
    }

    /// <summary>
    /// Returns early for the current page, so re-clicking neither reloads nor adds history. The old
    /// row is looked up before _curPageData changes so both rows can be restyled.
    /// </summary>
    private void OpenPage(Refers pageRefers)
    {
        if (pageRefers.UserObject.Equals(_curPageData))
            return;

        Refers prevPageRefers = null;
        if (_curPageData != null)
            prevPageRefers = GetRefersByData(_curPageData);

        _curPageData = pageRefers.UserObject as EncyclopediaStructure.EncyclopediaPageData;
        RefreshPageRefers(pageRefers);
        if (prevPageRefers != null)
            RefreshPageRefers(prevPageRefers);

        LoadPage();
    }

    /// <summary>
    /// The current volume's highlight image shows fully filled; for any other volume it is turned
    /// off, which also hides a hover fill.
    /// </summary>
    private void RefreshVolRefers(Refers volRefers)
    {
        EncyclopediaStructure.EncyclopediaVolData volData = volRefers.UserObject as EncyclopediaStructure.EncyclopediaVolData;
        volRefers.CGet<TextMeshProUGUI>("Text").text = volData.DisplayName;
        volRefers.CGet<CImage>("Icon").SetSprite(volData.FoldState ? "sp_jianhao_0" : "sp_jiahao_0");

        bool isCurrVol = volData.Equals(_curVolData);
        if (isCurrVol)
            volRefers.CGet<CImage>("Image").fillAmount = 1.0f;
        volRefers.CGet<CImage>("Image").enabled = isCurrVol;
    }

    /// <summary>
    /// Same highlight rule as volume rows, applied against _curPageData.
    /// </summary>
    private void RefreshPageRefers(Refers pageRefers)
    {
        EncyclopediaStructure.EncyclopediaPageData pageData = pageRefers.UserObject as EncyclopediaStructure.EncyclopediaPageData;
        pageRefers.CGet<TextMeshProUGUI>("Text").text = pageData.DisplayName;

        if (pageRefers.UserObject.Equals(_curPageData))
        {
            pageRefers.CGet<CImage>("Image").fillAmount = 1.0f;
            pageRefers.CGet<CImage>("Image").enabled = true;
        }
        else
        {
            pageRefers.CGet<CImage>("Image").enabled = false;
        }
    }

    /// <summary>
    /// Hides the assistant when no page is open; otherwise shows one of the page's texts. If the
    /// draw equals the previous index it moves on by one and wraps: with three texts and a previous
    /// index of 2, a draw of 2 becomes 0. With one text the index stays 0.
    /// </summary>
    private void DisplayRandomLearningAssistantText()
    {
        if (_curPageData == null)
        {
            CGet<GameObject>("LearningAssistant").SetActive(false);
            _prevLearningAssistantIndex = -1;

            return;
        }
        
        CGet<GameObject>("LearningAssistant").SetActive(true);

        int index = Game.RandomRange(0, _curPageData.LearningAssistantTextList.Count);
        if (index == _prevLearningAssistantIndex)
            index = (index + 1) % _curPageData.LearningAssistantTextList.Count;
        _prevLearningAssistantIndex = index;

        _learningAssistantText.SetText(_curPageData.LearningAssistantTextList[index], true);

        // Rebuilds the layout at once so the panel size matches the new text in this frame.
        LayoutRebuilder.ForceRebuildLayoutImmediate(_learningAssistantText.rectTransform);
    }

    /// <summary>
    /// Dispatches by the button's GameObject name, so these strings must match the names in the
    /// prefab.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        string name = btn.name;

        if (name == "LearningAssistant")
        {
            DisplayRandomLearningAssistantText();
        }
        else if (name == "ButtonAllClose")
        {
            _model.Structure.VolDataList.ForEach(e => e.FoldState = false);

            RefreshHierarchy();
        }
        else if (name == "ButtonAllOpen")
        {
            _model.Structure.VolDataList.ForEach(e => e.FoldState = true);

            RefreshHierarchy();
        }
        else if (name == "ButtonLocate")
        {
            // Locate folds every volume except the current one, rebuilds, then waits two frames so
            // the layout has placed the rows before it scrolls.
            _model.Structure.VolDataList.ForEach(e => e.FoldState = e.Equals(_curVolData));
            RefreshHierarchy();

            // 定位的时候需要额外需要延续一帧来让位置更新
            Refers targetRefers = GetRefersByData(_curPageData);
            if (targetRefers != null)
                SingletonObject.getInstance<YieldHelper>().DelayFrameDo(2, () =>
                {
                    // Negating the row's anchored position gives the content offset that brings
                    // the row to the top. For example, with content 1000 high and viewport 400, a
                    // row at y -700 gives 700, clamped to 600.
                    Vector2 pos = targetRefers.GetComponent<RectTransform>().anchoredPosition * -1;
                    pos.x = 0;

                    float contentHeight = _hierarchyScroll.Content.rect.height;
                    float viewportHeight = _hierarchyScroll.Viewport.rect.height;
                    if (contentHeight > viewportHeight)
                        pos.y = Mathf.Clamp(pos.y, 0, contentHeight - viewportHeight);
                    else
                        pos.y = 0;

                    _hierarchyScroll.ScrollTo(pos);
                });
        }
        else if (name == "ButtonPrevPage")
        {
            ShowPrevPage();
        }
        else if (name == "ButtonNextPage")
        {
            ShowNextPage();
        }
    }

    /// <summary>
    /// Measures the row's height inside the viewport and moves the content by that much. For
    /// example, content at y 100 and a row at viewport y -250 gives 350, clamped to the scrollable
    /// range. It does nothing when the content fits the viewport.
    /// </summary>
    private void ScrollToRefersAfterLoadPage(Refers refers)
    {
        float contentHeight = _hierarchyScroll.Content.rect.height;
        float viewportHeight = _hierarchyScroll.Viewport.rect.height;
        float dy = contentHeight - viewportHeight;
        if (dy <= 0)
            return;

        RectTransform refersRectTrans = refers.GetComponent<RectTransform>();
        float posY = _hierarchyScroll.Viewport.InverseTransformPoint(refersRectTrans.position).y;
        Vector2 pos = _hierarchyScroll.Content.anchoredPosition - Vector2.up * posY;
        pos.x = 0;
        pos.y = Mathf.Clamp(pos.y, 0, dy);
        _hierarchyScroll.ScrollTo(pos);
    }

    /// <summary>
    /// Browser-style history. With [A,B,C] at index 0, opening D drops B and C and gives [A,D] at
    /// index 1; opening B instead just moves the index to 1 and keeps C.
    /// </summary>
    private void AddPageDataToHistory(EncyclopediaStructure.EncyclopediaPageData pageData)
    {
        if (_pageHistory == null)
            _pageHistory = new List<EncyclopediaStructure.EncyclopediaPageData>();

        // 单页刚载入时，禁止再次打开已开启的当前单页
        if (_pageHistory.CheckIndex(_curDisplayPageIndex) && _pageHistory[_curDisplayPageIndex] == pageData)
            return;

        // 导航中途打开新页面需要粘贴，这里实际上就是要模仿削除导航栈中的数据的效果
        if (_curDisplayPageIndex < _pageHistory.Count - 1)
        {
            // 这是特殊处理，避免下一步在第二个归为点击时候数组溢出
            if (_pageHistory[_curDisplayPageIndex + 1] == pageData)
            {
                ++_curDisplayPageIndex;
                UpdateNavigationButtons();

                return;
            }

            // Removes every entry after the current index, so the new page becomes the last
            // forward entry.
            _pageHistory.RemoveRange(_curDisplayPageIndex + 1, _pageHistory.Count - _curDisplayPageIndex - 1);
        }

        _pageHistory.Add(pageData);

        // 最多只能保存127个历史记录
        if (_pageHistory.Count >= sbyte.MaxValue)
            _pageHistory.RemoveAt(0);

        _curDisplayPageIndex = (sbyte)(_pageHistory.Count - 1);

        UpdateNavigationButtons();
    }

    /// <summary>
    /// Shows the history entry at _curDisplayPageIndex. If its row is visible, the page loads
    /// directly; otherwise its volume is unfolded and jump requests make RefreshHierarchy open it.
    /// In both cases LoadPage then finds the same page at the current index, so moving through
    /// history adds no new entries.
    /// </summary>
    private void OpenPageAtCurrPageIndex()
    {
        EncyclopediaStructure.EncyclopediaPageData pageData = _pageHistory[_curDisplayPageIndex];
        Refers targetPageRefers = GetRefersByData(pageData);
        Refers prevPageRefers = GetRefersByData(_curPageData);

        // 目标位置已显示，直接刷新
        if (targetPageRefers != null)
        {
            _curPageData = pageData;
            RefreshPageRefers(targetPageRefers);
            if (prevPageRefers != null)
                RefreshPageRefers(prevPageRefers);
            LoadPage();
        }
        // 重载时临时展开大页，内容可能变化，用于解决点击前进或后退时正好处于缩起状态下的刷新
        else
        {
            // VolIndex must be a valid index into VolDataList.
            EncyclopediaStructure.EncyclopediaVolData volData = _model.Structure.VolDataList[pageData.VolIndex];

            // 这一步是为了防止点击前进或后退时本身就已经处于目标层级展开的状态下，重新打开页面时触发的并不是与当前页对应的卷，而是另一个展开的卷
            volData.FoldState = true;

            _toJumpVolIndex = pageData.VolIndex;
            _toJumpPagePath = pageData.Path;
            RefreshHierarchy();

            targetPageRefers = GetRefersByData(pageData);
        }

        ScrollToRefersAfterLoadPage(targetPageRefers);
    }

    /// <summary>
    /// The index moves before the page opens; UpdateNavigationButtons enables this button only when
    /// a next entry exists.
    /// </summary>
    private void ShowNextPage()
    {
        ++_curDisplayPageIndex;
        UpdateNavigationButtons();

        OpenPageAtCurrPageIndex();
    }

    private void ShowPrevPage()
    {
        --_curDisplayPageIndex;
        UpdateNavigationButtons();

        OpenPageAtCurrPageIndex();
    }

    /// <summary>
    /// Back needs an index above 0, and forward needs an entry after the index; with no history
    /// both are disabled.
    /// </summary>
    private void UpdateNavigationButtons()
    {
        CGet<CButton>("ButtonPrevPage").interactable = _pageHistory != null && _curDisplayPageIndex > 0 && _pageHistory.Count > 0;
        CGet<CButton>("ButtonNextPage").interactable = _pageHistory != null && _curDisplayPageIndex < _pageHistory.Count - 1;
    }

    // 保存搜索栏的配置
    private void SaveSearchConfig()
    {
        PlayerPrefs.SetInt("EncyclopediaSearch_0", CGet<CToggle>("Encyclopedias").isOn ? 1 : 0);
        PlayerPrefs.SetInt("EncyclopediaSearch_1", CGet<CToggle>("Course").isOn ? 1 : 0);
        PlayerPrefs.SetInt("EncyclopediaSearch_2", CGet<CToggle>("Mod").isOn ? 1 : 0);
    }

    // 初始化搜索栏相关控件
    private void InitSearchComponents()
    {
        // 判定是否有记忆（PlayerPrefs），否则默认全开
        bool showEncyclopedias = PlayerPrefs.GetInt("EncyclopediaSearch_0", 1) == 1;
        bool showCourse = PlayerPrefs.GetInt("EncyclopediaSearch_1", 1) == 1;
        bool showMod = PlayerPrefs.GetInt("EncyclopediaSearch_2", 1) == 1;

        // 初始化选项
        CGet<CToggle>("Encyclopedias").isOn = showEncyclopedias;
        CGet<CToggle>("Course").isOn = showCourse;
        CGet<CToggle>("Mod").isOn = showMod;

        CDropdown searchTypeDropdown = CGet<CDropdown>("SearchTypeDropdown");
        TMP_InputField inputField = CGet<TMP_InputField>("SearchInput");

        // 两种搜索方式
        searchTypeDropdown.ClearOptions();
        searchTypeDropdown.AddOptions(
            new List<string> {
            LocalStringManager.Get(2028), // “关键词搜索”
            LocalStringManager.Get(2029), // “全文搜索”
        });

        // Any change of search type or filter reruns the search with the current input text.
        searchTypeDropdown.onValueChanged.AddListener(index => OnSearchInputValueChanged(inputField.text));
        CGet<CToggle>("Encyclopedias").onValueChanged.AddListener(isOn => OnSearchInputValueChanged(inputField.text));
        CGet<CToggle>("Course").onValueChanged.AddListener(isOn => OnSearchInputValueChanged(inputField.text));
        CGet<CToggle>("Mod").onValueChanged.AddListener(isOn => OnSearchInputValueChanged(inputField.text));

        inputField.onValueChanged.AddListener(OnSearchInputValueChanged);
    }

    // 获取匹配搜索内容的页面数据
    private void OnSearchInputValueChanged(string searchKey)
    {
        if (_searchResult == null)
            _searchResult = new List<EncyclopediaStructure.EncyclopediaPageData>();

        _searchResult.Clear();

        if (!string.IsNullOrEmpty(searchKey))
        {
            // 获取当前开关状态
            bool showEncyclopedias = CGet<CToggle>("Encyclopedias").isOn;
            bool showCourse = CGet<CToggle>("Course").isOn;
            bool showMod = CGet<CToggle>("Mod").isOn;

            int searchType = CGet<CDropdown>("SearchTypeDropdown").value;

            List<EncyclopediaStructure.EncyclopediaVolData> volDataList = _model.Structure.VolDataList;
            for (int d = 0; d < volDataList.Count; ++d)
            {
                EncyclopediaStructure.EncyclopediaVolData volData = volDataList[d];

                // 一级目录不符合则跳过其所有子页面
                if (volData.VolType == (int)EncyclopediaModel.VolumeType.Encyclopedia)
                {
                    if (!showEncyclopedias)
                        continue;
                }
                else if ((int)EncyclopediaModel.VolumeType.Course == volData.VolType)
                {
                    if (!showCourse)
                        continue;
                }
                else if ((int)EncyclopediaModel.VolumeType.Mod == volData.VolType)
                {
                    if (!showMod)
                        continue;
                }

                for (int p = 0; p < volData.PageDataList.Count; ++p)
                {
                    EncyclopediaStructure.EncyclopediaPageData pageData = volData.PageDataList[p];
                    // 关键词搜索需要完全匹配
                    if (pageData.KeywordsSearchList.Contains(searchKey))
                    {
                        // The first exact match becomes the jump target unless one is already
                        // pending, so the rebuild opens it.
                        if (string.IsNullOrEmpty(_toJumpPagePath))
                            _toJumpPagePath = pageData.Path;

                        _searchResult.Insert(0, pageData);
                        continue;
                    }

                    // 关键词搜索时，包含keywordSearch_区域里面的任意关键词
                    bool containsTargetKeyword = false;
                    foreach (string keyword in pageData.KeywordsSearchList)
                    {
                        if (keyword.Contains(searchKey))
                        {
                            _searchResult.Add(pageData);

                            containsTargetKeyword = true;
                            break;
                        }
                    }
                    if (containsTargetKeyword)
                        continue;

                    // 全文搜索
                    if (searchType == 1 && pageData.ContentSearchString.Contains(searchKey))
                        _searchResult.Add(pageData);
                }
            }
        }

        RefreshHierarchy();
    }

    /// <summary>
    /// Clears the old content and, if a page is current, prepares it, renders its text and slides
    /// the panel in. The content starts 2000 to the right and moves to x 0 over 0.25 seconds, after
    /// pausing any earlier slide. The page is then recorded in history and its link click handlers
    /// are set.
    /// </summary>
    private void LoadPage()
    {
        ClearContent();

        if (_curPageData != null)
        {
            _curPageData.Init();

            _content.DOPause();
            _content.anchoredPosition = Vector2.right * 2000f;
            // The rect size does not depend on anchoredPosition, so the offset does not change the
            // width given to the parser.
            Rect rect = _content.rect;

            _richTextParser.ParseEnhancedRichText(_curPageData.PageDataAsset.text, OnMouseOverLink, _content, (int)rect.width);
            _content.DOAnchorPosX(0, 0.25f);
            AddPageDataToHistory(_curPageData);

            //刷新跳转用的回调,原来的方法内lamda回调会报错
            MouseTipLinkTips[] childs = _content.GetComponentsInChildren<MouseTipLinkTips>();
            foreach (var child in childs)
            {
                child.OnLinkTipClick = OnMouseTipClick;
            }
        }

        DisplayRandomLearningAssistantText();
    }

    /// <summary>
    /// Unregisters both row templates from the pool when the window is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        foreach (string poolKey in _listElementTemplateKeys)
            PoolManager.RemoveData(poolKey);
    }

    private void ClearHierarchy()
    {
        // UserObject is cleared before each row goes back to the pool.
        foreach (Transform childTrans in _hierarchyScroll.Content)
        {
            Refers refers = childTrans.GetComponent<Refers>();
            refers.UserObject = null;
            PoolManager.Destroy(_listElementTemplateKeys[refers.UserInt], refers.gameObject);
        }
    }

    /// <summary>
    /// Unity's Destroy takes effect at the end of the frame, so the old children still exist while
    /// new content is parsed in the same frame.
    /// </summary>
    private void ClearContent()
    {
        foreach (Transform childTrans in _content)
        {
            Destroy(childTrans.gameObject);
        }
    }

    /// <summary>
    /// Current rows are skipped because they already show a full highlight; other rows fill from 0
    /// to 1 over 0.3 seconds.
    /// </summary>
    public void PlayPointerEnterAnimation(Refers refers)
    {
        if (refers.UserObject.Equals(_curVolData) || refers.UserObject.Equals(_curPageData))
            return;

        refers.CGet<CImage>("Image").fillAmount = 0f;
        refers.CGet<CImage>("Image").enabled = true;
        refers.CGet<CImage>("Image").DOFillAmount(1f, 0.3f);
    }

    /// <summary>
    /// Only non-current rows lose the highlight, so leaving the current row keeps it lit.
    /// </summary>
    public void PlayPointerExitAnimation(Refers refers)
    {
        if (refers.UserObject.Equals(_curVolData) || refers.UserObject.Equals(_curPageData))
            return;

        refers.CGet<CImage>("Image").enabled = false;
    }

    // 处理点击“超链接的宽泛提示”的响应内容
    private void OnMouseTipClick(string id)
    {
        Config.EncyclopediaSuperLinkItem encyclopediaSuperLinkItem = _model.GetSuperLinkItem(id);
        if (encyclopediaSuperLinkItem != null)
        {
            for (int i = 0; i < _model.Structure.VolDataList.Count; ++i)
            {
                if (_model.Structure.VolDataList[i].Name == encyclopediaSuperLinkItem.VolName)
                {
                    // 找寻整个百科对应的路径（简单粗暴，但对于毫无序列可言的存储方式暂时只能这样）
                    EncyclopediaStructure.EncyclopediaPageData finalTargetPageData = _model.Structure.VolDataList[i].PageDataList.Find(e => e.Path == encyclopediaSuperLinkItem.PagePath);
                    if (finalTargetPageData != null)
                    {
                        _toJumpVolIndex = i;
                        _toJumpPagePath = encyclopediaSuperLinkItem.PagePath;
                        RefreshHierarchy();

                        // 同样滚动到当前目标界面
                        Refers targetPageFinalRefers = GetRefersByData(finalTargetPageData);
                        ScrollToRefersAfterLoadPage(targetPageFinalRefers);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 鼠标悬浮在超链接上触发的鼠标提示方法
    /// </summary>
    private TipType OnMouseOverLink(string id, ArgumentBox argBox)
    {
        EncyclopediaStructure.EncyclopediaPageData curPageData = _curPageData;
        string tipType;
        string arg = string.Empty;

        Config.EncyclopediaSuperLinkItem superLinkItem = _model.GetSuperLinkItem(id);
        ItemDisplayData itemDisplayData;
        if (superLinkItem != null)
        {
            tipType = superLinkItem.TipType;
        }
        else
        {
            int index = id.IndexOf('_');
            tipType = id.Substring(0, index);
            arg = id.Substring(index + 1);
        }

        switch (tipType)
        {
            case "Simple": //百科里单页简单描述信息(名称)
                string name, desc;
                // "Name&Desc" splits at the first '&', and each part starting with '#' is read as
                // a localization key; without '&', a config entry gives two keys, and otherwise
                // the argument indexes the page's SimpleTipsList.
                int descIndex = arg.IndexOf('&');
                if (descIndex >= 0)
                {
                    name = arg.Substring(0, descIndex);
                    desc = arg.Substring(descIndex + 1);

                    if (name.Length > 0 && name[0] == '#') name = LocalStringManager.Get(name.Substring(1));
                    if (desc.Length > 0 && desc[0] == '#') desc = LocalStringManager.Get(desc.Substring(1));
                }
                else if (superLinkItem != null)
                {
                    name = LocalStringManager.Get(superLinkItem.TipStringArgArray[0]);
                    desc = LocalStringManager.Get(superLinkItem.TipStringArgArray[1]);
                }
                else
                {
                    (name, desc) = curPageData.SimpleTipsList[int.Parse(arg)];
                }
                argBox.Set("arg0", name);
                argBox.Set("arg1", desc);
                return TipType.Simple;
            case "SingleDesc": //超链接绑定的简单描述信息
                if (superLinkItem != null)
                    arg = superLinkItem.TipStringArgArray[0];
                // A leading '#' marks a localization key, a plain integer indexes the page's
                // SingleDescTipsList, and other text is shown as it is.
                if (arg.Length > 0)
                {
                    if (arg[0] == '#')
                        arg = LocalStringManager.Get(arg.Substring(1));
                    else if (arg.Length > 1 && arg[1] == '$')
                    {
                        string[] parms = arg.Substring(1).Split('_');
                    }
                    else if (int.TryParse(arg, out int index))
                        arg = curPageData.SingleDescTipsList[index];
                }
                argBox.Set("arg0", arg);
                return TipType.SingleDesc;
            default: //一般配置表直接关联
                // The argument is parsed as a short item template id before the type is checked,
                // so every id reaching this branch needs a numeric argument. Amount, durability,
                // weight, value and price are all fixed at 1.
                itemDisplayData = new ItemDisplayData
                {
                    Key = new ItemKey(-1, 0, short.Parse(arg), -1),
                    Amount = 1,
                    Durability = 1,
                    MaxDurability = 1,
                    Weight = 1,
                    Value = 1,
                    Price = 1,
                    SpecialArg = 0,
                    Requirements = new List<(int, int, int)>()
                };

                switch (tipType)
                {
                    // These types return the simple tip without setting any arguments here.
                    case "CombatSkill": // 武技百科展示
                        return TipType.Simple;
                    case "Weapon": // 兵器百科展示
                        return TipType.Simple;
                    case "SkillBook": // 秘籍百科展示
                        return TipType.Simple;
                    case "MakingTool": // 工具百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.MakingTool;
                    case "Material": // 材料百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Material;
                    case "Cricket": // 蛐蛐百科展示
                        return TipType.Simple;
                    case "Armor": // 盔与甲
                        return TipType.Simple;
                    case "Carrier": // 钱囊
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Carrier;
                    case "Clothing": // 衣物饰物百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Clothing;
                    case "Food": // 食材百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Food;
                    case "Medicine": // 药物百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Medicine;
                    case "Sundries": // 杂物百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Sundries;
                    case "TeaWine": // 茶酒百科展示
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.TeaWine;
                    case "Accessory": // 饰品
                        argBox.SetObject("ItemData", itemDisplayData);
                        return TipType.Accessory;
                    // An unknown type shows a simple tip with a fixed label and the raw id.
                    default: //无效链接
                        argBox.Set("arg0", "无效的LinkId");
                        argBox.Set("arg1", id);
                        return TipType.Simple;
                }
        }
    }
}

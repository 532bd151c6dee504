/*
 * Shows a popup for choosing one resident or, when "selectCount" is given, exactly that many, from
 * the (id, name) pairs in "charList". OnInit reads the arguments and orders the selectable ids:
 * the optional "none" entry (-1) first, then previously selected ids, then the rest ascending.
 * Once the listener id is ready, ResidentSortAndFilter rebuilds the visible list through
 * OnFiliterChange. A feature monitor per character triggers a full re-render once every monitor
 * has initialized. Each row's toggle edits _selectedCharIdList, Confirm is enabled only when its
 * count equals _selectCount, and OnConfirm passes the result to whichever callbacks were supplied.
 */
using GameData.GameDataBridge;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Game.Model;
using FrameWork;
using FrameWork.ModSystem;
using TMPro;
using UICommon.Character;
using UICommon.Character.Elements;
using UnityEngine;
using UnityEngine.Events;

public partial class UI_SelectResident : UIBase
{
    private enum IconType
    {
        Working = 0,
        Infected = 1,
        Count = 2
    }

    private bool[] _iconShowFlags;
    private Action<int> _onSelected;
    private Action<int[]> _onMultiSelected;

    private InfinityScroll _charScroll;

    private ResidentSortAndFilter _sortAndFilter;

    private List<int> _charIdList = new List<int>();
    private List<int> _canSelectCharIdList = new List<int>();
    private List<int> _selectedCharIdList = new List<int>();
    private List<(int, string)> _charList;
    private bool _isDeadCharScroll;
    private List<int> _prevSelectedCharIdList;
    private Dictionary<int, CharacterDataMonitor.FeatureMonitor> _characterFeatureMonitors;
    /// <summary>
    /// Required number of picks; it is 1 in single mode, where a new pick replaces the old one
    /// instead of adding to it.
    /// </summary>
    private sbyte _selectCount;
    private bool _showNone;

    public override void OnInit(ArgumentBox argsBox)
    {
        _characterFeatureMonitors = new Dictionary<int, CharacterDataMonitor.FeatureMonitor>();

        argsBox.Get("callback", out _onSelected);
        argsBox.Get("charList", out _charList);
        _charIdList.Clear();
        foreach (var (charId, _) in _charList)
        {
            _charIdList.Add(charId);
        }
        argsBox.Get("isDeadCharScroll", out _isDeadCharScroll);
        argsBox.Get("prevCharIdList", out _prevSelectedCharIdList);
        // If no "selectCount" is given, the popup falls back to single selection and
        // "onMultiSelect" is never read.
        if (argsBox.Get("selectCount", out _selectCount))
        {
            argsBox.Get("onMultiSelect", out _onMultiSelected);
        }
        else _selectCount = 1;
        _selectedCharIdList.Clear();
        // The "selectedCharId" argument counts as a previous selection only if it appears in the
        // list and is not already recorded, so it gets the marker and sorts first.
        if (argsBox.Get("selectedCharId", out int prevSelectedId))
        {
            if (_prevSelectedCharIdList == null) _prevSelectedCharIdList = new List<int>();
            if (_charIdList.Contains(prevSelectedId) &&
                !_prevSelectedCharIdList.Contains(prevSelectedId))
            {
                _prevSelectedCharIdList.Add(prevSelectedId);
            }
        }

        // With "none" shown, -1 starts out selected; in single mode this makes the count 1, so
        // Confirm is enabled before any click.
        if (argsBox.Get("ShowNone", out _showNone) && _showNone)
        {
            _canSelectCharIdList.Add(-1);
            _selectedCharIdList.Add(-1);
        } 
        _canSelectCharIdList.AddRange(_charIdList);
        // Example: with previous selections {7}, ids [3, 7, 5] and ShowNone, the order becomes
        // [-1, 7, 3, 5].
        _canSelectCharIdList.Sort((l, r) =>
        {
            if (l == -1) return -1;
            else if (r == -1) return 1;
            else
            {
                if (_prevSelectedCharIdList != null)
                {
                    if (_prevSelectedCharIdList.Contains(l))
                    {
                        if (_prevSelectedCharIdList.Contains(r)) return l - r;
		                return -1;
                    }
                    if (_prevSelectedCharIdList.Contains(r)) return 1;
                }
                return l - r;
            }
        });

        if (argsBox.Get("Title", out string title))
            CGet<PopupWindow>("PopupWindowBase").SetTitle(title);
        else
            CGet<PopupWindow>("PopupWindowBase").SetTitle(LocalStringManager.Get(8));

        // The flag array is created only once and reused on later openings; both entries are
        // overwritten every time.
        if (_iconShowFlags == null) _iconShowFlags = new bool[(int)IconType.Count];
        _iconShowFlags[(int)IconType.Working] = argsBox.Get("ShowWorking", out bool showWorkingIcon) && showWorkingIcon;
        _iconShowFlags[(int)IconType.Infected] = argsBox.Get("ShowInfected", out bool showInfectedIcon) && showInfectedIcon;

        // Only the first monitor for an id is kept in the dictionary, but the listener is added to
        // every monitor the model returns.
        _charIdList.ForEach(e =>
        {
            var monitor = SingletonObject.getInstance<CharacterMonitorModel>()
                .GetMonitorItem<CharacterDataMonitor.FeatureMonitor>(e, 5, _isDeadCharScroll);
            if (!_characterFeatureMonitors.ContainsKey(e))
            {
                _characterFeatureMonitors.Add(e, monitor);
            }
            monitor.AddFeatureListener(OnFeatureInit);
        });

        CGet<PopupWindow>("PopupWindowBase").ConfirmButton.interactable = _selectedCharIdList.Count == _selectCount;
        // The sort and filter component is set up only after the listener id is ready; until then
        // the scroll shows the order built above.
        Element.OnListenerIdReady += () =>
        {
            _sortAndFilter = CGet<ResidentSortAndFilter>("ResidentSortAndFilter");
            _sortAndFilter.Init();
            _sortAndFilter.SetCharIDList(ref _charList, OnFiliterChange, "ResidentSortFilter");
        };
    }

    private void Awake()
    {
        _charScroll = CGet<InfinityScroll>("CharacterScroll");
        _charScroll.OnItemRender = OnRenderChar;
        _charScroll.OnItemHide = OnItemHide;
        CGet<PopupWindow>("PopupWindowBase").OnConfirmClick = OnConfirm;
        CGet<PopupWindow>("PopupWindowBase").OnCancelClick = OnCancel;
    }

    /// <summary>
    /// Replaces only the visible list and keeps "none" first; _selectedCharIdList is left
    /// untouched, so picks hidden by the filter still count toward _selectCount.
    /// </summary>
    private void OnFiliterChange()
    {
        _canSelectCharIdList.Clear();
		if (_showNone)_canSelectCharIdList.Add(-1);
		_canSelectCharIdList.AddRange(_sortAndFilter.OutputCharIdList);
        _charScroll.UpdateData(_canSelectCharIdList.Count);
    }

    private void OnEnable()
    {
        _charScroll.UpdateData(_canSelectCharIdList.Count);
    }

    /// <summary>
    /// Resets the selection state and callbacks, and detaches the feature listeners, so the next
    /// OnInit starts from a clean popup.
    /// </summary>
    private void OnDisable()
    {
        _selectCount = 1;
        foreach (var i in _characterFeatureMonitors)
            i.Value.RemoveFeatureListener(OnFeatureInit);
        _onSelected = null;
        _onMultiSelected = null;
        _canSelectCharIdList.Clear();
        _selectedCharIdList.Clear();
        _sortAndFilter.SaveSortFilterSetting();
    }

    private void OnConfirm()
    {
        // In multi mode this still receives the first pick; if "none" was chosen, it receives -1.
        _onSelected?.Invoke(_selectedCharIdList[0]);

        if (_onMultiSelected != null)
        {
            var selectedCharIdArr = _selectedCharIdList.ToArray();
            _onMultiSelected.Invoke(selectedCharIdArr);
        }

        UIManager.Instance.HideUI(Element);
        _onSelected = null;
        _onMultiSelected = null;
    }

    private void OnCancel()
    {
        UIManager.Instance.HideUI(Element);
        _onSelected = null;
        _onMultiSelected = null;
    }

    /// <summary>
    /// Any monitor that has not yet initialized stops this early, so the re-render happens only
    /// once, after the last monitor is ready.
    /// </summary>
    private void OnFeatureInit()
    {
        foreach (var i in _characterFeatureMonitors)
            if (!i.Value.Init)
                return;
        _charScroll.ReRender();
    }

    /// <summary>
    /// Ids without a monitor, such as -1, count as not infected.
    /// </summary>
    private bool IsCharacterCompletelyInfected(int charId)
    {
        if (_characterFeatureMonitors.TryGetValue(charId, out var monitor))
            return monitor.FeatureIds.Contains(218);
        return false;
    }

    private void OnRenderChar(int index, Refers refers)
    {
        var charId = _canSelectCharIdList[index];

        var mouseTip = refers.CGet<MouseTipDisplayer>("MouseTip");
        // The "none" row (-1) gets no tooltip and shows the None image instead of character
        // details.
        mouseTip.enabled = charId >= 0;

        refers.CGet<CImage>("None").gameObject.SetActive(charId < 0);

        var character = refers.GetComponent<SelectableCharacter>();
        var ele = refers.UserObject as List<CharacterUIElement>;
        if (ele == null)
        {
            ele = new List<CharacterUIElement>();
            refers.UserObject = ele;
            var charName = new CharacterName(refers.CGet<TextMeshProUGUI>("Name"));
            ele.Add(charName);
        }
        ele.ForEach(e =>
        {
            e.SetIsDead(_isDeadCharScroll);
            e.CharacterId = charId;
        });

        character.SetIsDeadCharacter(_isDeadCharScroll);
        character.CharacterId = charId;

        // Set after the elements receive -1, so the localized "none" text replaces whatever the
        // name element shows.
        if (charId < 0)
        {
            refers.CGet<TextMeshProUGUI>("Name").text = LocalStringManager.Get(2991);
        }

        if (mouseTip.enabled)
        {
            if (mouseTip.RuntimeParam == null) mouseTip.RuntimeParam = EasyPool.Get<ArgumentBox>();
            mouseTip.Type = TipType.Character;
            mouseTip.RuntimeParam.Set("charId", charId);
        }

        var isVillagerWorking = _iconShowFlags[(int)IconType.Working] &&
            SingletonObject.getInstance<BuildingModel>().VillagerWork.ContainsKey(charId);
        refers.CGet<GameObject>("WorkingIcon").SetActive(isVillagerWorking);

        var isInfected = charId >= 0 && IsCharacterCompletelyInfected(charId);
        var showInfectedIcon = _iconShowFlags[(int)IconType.Infected] && isInfected;
        refers.CGet<GameObject>("InfectedIcon").SetActive(showInfectedIcon);

        var isPrevSelected = _prevSelectedCharIdList?.Contains(charId) ?? false;
        refers.CGet<GameObject>("PrevSelected").SetActive(isPrevSelected);

        var toggle = refers.GetComponent<CToggle>();
        // Rows are recycled across ids, so old listeners must be removed or they would act on a
        // stale charId; isOn is also set before the new listener is attached.
        toggle.onValueChanged.RemoveAllListeners();
        toggle.isOn = _selectedCharIdList.Contains(charId);
        // In single mode a toggle that is on cannot be clicked, so it can't be turned off directly;
        // it is cleared by picking "none", by a new pick, or by a redraw.
        toggle.interactable = !isInfected && !(toggle.isOn && _selectCount == 1);
        // Example in multi mode: with _selectCount 2 and [4, 9] already selected, turning 6 on
        // fails the count check, the toggle is switched back off and the list stays [4, 9].
        toggle.onValueChanged.AddListener(isOn =>
        {
            if (isOn)
            {
                toggle.interactable = _selectCount != 1;
                // Picking "none" drops every other pick and re-renders all rows so their toggles
                // go off.
                if (charId < 0)
                {
                    _selectedCharIdList.Clear();
                    _selectedCharIdList.Add(charId);
                    _charScroll.ReRender();
                    CGet<PopupWindow>("PopupWindowBase").ConfirmButton.interactable = _selectedCharIdList.Count == _selectCount;
                    return;
                }
                if (_selectCount == 1)
                {
                    if (_selectedCharIdList.Count > 0)
                    {
                        var prev = _selectedCharIdList[0];
                        _selectedCharIdList.Clear();
                        if (prev != charId)
                        {
                            // Only the previously chosen row needs refreshing so that its toggle
                            // turns off and becomes clickable again.
                            _charScroll.RefreshCell(_canSelectCharIdList.IndexOf(prev));
                        }
                    }
                    _selectedCharIdList.Add(charId);
                }
                else
                {
                    // In multi mode, picking a real character removes "none" and refreshes that
                    // row.
                    if (_selectedCharIdList.Remove(-1))
                        _charScroll.RefreshCell(_canSelectCharIdList.IndexOf(-1));
                    if (_selectedCharIdList.Count < _selectCount)
                    {
                        _selectedCharIdList.Add(charId);
                    }
                    else toggle.isOn = false;
                }
            }
            else
            {
                // Reached only through a click in multi mode, since a toggle that is on is not
                // clickable in single mode.
                _selectedCharIdList.Remove(charId);
            }

            CGet<PopupWindow>("PopupWindowBase").ConfirmButton.interactable = _selectedCharIdList.Count == _selectCount;
        });
    }

    private void OnItemHide(Refers refers)
    {
        var ele = refers.UserObject as List<CharacterUIElement>;
        ele?.ForEach(e => e.CharacterId = -1);
        var character = refers.GetComponent<SelectableCharacter>();
        character.CharacterId = -1;
    }
}

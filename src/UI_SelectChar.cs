/*
 * Shows a popup that lets the player pick one or several characters from a list passed in an
 * ArgumentBox, then reports the picks through callbacks. OnInit reads the arguments and builds the
 * ordered list of selectable ids, with an optional -1 "none" entry first. It also sets the title
 * and icon flags and subscribes to one feature monitor per character. OnEnable chooses one of two
 * scroll views and wires the render and button handlers. OnRenderChar fills each recycled cell and
 * installs a toggle listener that edits the selected-id list; the confirm button is enabled only
 * when exactly the requested number of ids is chosen.
 */
using FrameWork;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UICommon.Character;
using UICommon.Character.Elements;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Config;
using System;
using Assets.Scripts.Game.Model;

public class UI_SelectChar : UIBase
{
    /// <summary>
    /// The "charPrefabType" argument: plain cells, or cells with a skill value sorted by it.
    /// </summary>
    public enum SelectCharType : byte
    {
        Normal = 0,
        Building = 1
    }

    /// <summary>
    /// Must run before OnEnable, which uses the lists built here. charIdList is required, because
    /// it is read without a null check.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _characterFeatureMonitors = new Dictionary<int, CharacterDataMonitor.FeatureMonitor>();
        argsBox.Get("callback", out _onSelected);
        argsBox.Get("charIdList", out _charIdList);
        argsBox.Get("isDeadCharScroll", out _isDeadCharScroll);
        argsBox.Get("prevCharIdList", out _prevSelectedCharIdList);

        // When selectCount is absent, the picker is single-select and onMultiSelect is not read.
        if (argsBox.Get("selectCount", out _selectCount))
        {
            argsBox.Get("onMultiSelect", out _onMultiSelected);
        }
        else _selectCount = 1;

        _selectedCharIdList.Clear();
        // A preselected id always goes into the selection. It is marked as previously selected
        // only if it is in charIdList and not already marked.
        if (argsBox.Get("selectedCharId", out int preselectedId)) 
        {
            _prevSelectedCharIdList ??= new List<int>();
            if (_charIdList.Contains(preselectedId) && !_prevSelectedCharIdList.Contains(preselectedId))
            {
                _prevSelectedCharIdList.Add(preselectedId);
            }
            _selectedCharIdList.Add(preselectedId);
        }

        if (argsBox.Get("charPrefabType", out _charPrefabType) && _charPrefabType == 1)
        {
            // 按技艺值高低排序
            argsBox.Get("skillType", out _skillType);
            argsBox.Get("skillValueDict", out _skillValueDict);
            argsBox.Get("isLifeSkill", out _isLifeSkill);

            // Sorts by skill value, highest first, and an id with no value counts as 0. For
            // example, values {5:30, 7:50} with id 9 absent give the order 7, 5, 9. The shorts are
            // promoted to int, so the subtraction cannot overflow.
            _charIdList.Sort((l, r) =>
            {
                _skillValueDict.TryGetValue(l, out short lValue);
                _skillValueDict.TryGetValue(r, out short rValue);
                return rValue - lValue;
            });
        }

        // The non-short-circuit & is harmless here, since bShowNone stays false when the key is
        // missing. "None" becomes the default pick only when nothing was preselected.
        if (argsBox.Get("ShowNone", out bool bShowNone) & bShowNone)
        {
            _canSelectCharIdList.Add(-1);
            if (_selectedCharIdList.Count == 0) _selectedCharIdList.Add(-1);
        }

        _canSelectCharIdList.AddRange(_charIdList);

        // Only the Normal layout is re-sorted here; the Building layout keeps the skill order. The
        // order is -1 first, then previously selected ids ascending, then the rest ascending. For
        // example, ids [8,3,5] with prev [5] and ShowNone give [-1,5,3,8].
        if (_charPrefabType == 0)
        {
            _canSelectCharIdList.Sort((l, r) =>
            {
                if (l == -1)
                    return -1;
                else if (r == -1)
                    return 1;
                else if (_prevSelectedCharIdList != null)
                {
                    if (_prevSelectedCharIdList.Contains(l))
                    {
                        if (_prevSelectedCharIdList.Contains(r))
                            return l - r;
                        else
                            return -1;
                    }
                    else if (_prevSelectedCharIdList.Contains(r))
                        return 1;
                }
                return l - r;
            });
        }

        if (argsBox.Get("Title", out string title))
            CGet<PopupWindow>("PopupWindowBase").SetTitle(title);
        else
            CGet<PopupWindow>("PopupWindowBase").SetTitle(LocalStringManager.Get(8));

        // The array is allocated once and reused across openings, and both flags are rewritten on
        // every init.
        if (_iconShowFlags == null) _iconShowFlags = new bool[(int)IconType.Count];
        _iconShowFlags[(int)IconType.Working] = argsBox.Get("ShowWorking", out bool bShowWorking) & bShowWorking;
        _iconShowFlags[(int)IconType.Infected] = argsBox.Get("ShowInfected", out bool bShowInfected) & bShowInfected;

        // Dictionary.Add throws if charIdList holds the same id twice. Each monitor calls
        // OnFeatureInit, which re-renders once all of them are ready.
        _charIdList.ForEach(id =>
        {
            var monitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.FeatureMonitor>(id, CharacterDataMonitor.MonitorType.Feature, _isDeadCharScroll);
            _characterFeatureMonitors.Add(id, monitor);
            monitor.AddFeatureListener(OnFeatureInit);
        });

        // Confirm can start enabled, for example in single-select with ShowNone and no
        // preselection, where the selection is [-1].
        CGet<PopupWindow>("PopupWindowBase").ConfirmButton.interactable = _selectedCharIdList.Count == _selectCount;
    }

    private void OnEnable()
    {
        if (_charPrefabType == 0)
        {
            _charScroll = CGet<InfinityScroll>("CharacterScroll");
        }
        else if (_charPrefabType == 1)
        {
            _charScroll = CGet<InfinityScroll>("CharacterScrollSkillInfo");
        }
        // Only the scroll that matches the prefab type stays visible.
        CGet<InfinityScroll>("CharacterScroll").gameObject.SetActive(_charPrefabType == 0);
        CGet<InfinityScroll>("CharacterScrollSkillInfo").gameObject.SetActive(_charPrefabType == 1);
        _charScroll.OnItemRender = OnRenderChar;
        _charScroll.OnItemHide = OnItemHide;
        CGet<PopupWindow>("PopupWindowBase").OnConfirmClick = OnConfirm;
        CGet<PopupWindow>("PopupWindowBase").OnCancelClick = OnCancel;
        // The cell count includes the "none" entry when it is present.
        _charScroll.UpdateData(_canSelectCharIdList.Count);
    }

    private void OnDisable()
    {
        // The count is reset so the next opening defaults to single-select unless selectCount is
        // given.
        _selectCount = 1;
        foreach (var monitor in _characterFeatureMonitors)
            monitor.Value.RemoveFeatureListener(OnFeatureInit);
        _onSelected = null;
        _onMultiSelected = null;
        _canSelectCharIdList.Clear();
        _selectedCharIdList.Clear();
    }

    private void OnConfirm()
    {
        // The single-id callback gets the first selected id, which is -1 when "none" was chosen.
        // The multi callback gets an array copy of the selection.
        _onSelected?.Invoke(_selectedCharIdList[0]);
        if (_onMultiSelected != null)
        {
            var t = _selectedCharIdList.ToArray();
            _onMultiSelected(t);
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

    private void OnFeatureInit()
    {
        foreach (var pair in _characterFeatureMonitors)
        {
            // Any monitor that is not yet initialised stops the re-render, so the scroll redraws
            // only once every monitor is ready.
            if (!pair.Value.Init) return;
        }
        _charScroll.ReRender();
    }

    private bool IsCharacterCompletelyInfected(int charId)
    {
        // Ids without a monitor, such as -1, count as not infected.
        if (_characterFeatureMonitors.TryGetValue(charId, out CharacterDataMonitor.FeatureMonitor inf))
            return inf.FeatureIds.Contains((short)EInfectedCharacterFeature.CompletelyInfected);
        return false;
    }

    private void OnRenderChar(int index, Refers refers)
    {
        // The cell index maps directly into _canSelectCharIdList. Because cells are recycled,
        // every visual state below is set on each render.
        int charId = _canSelectCharIdList[index];
        var mouseTipDisplayer = refers.CGet<MouseTipDisplayer>("MouseTip");
        mouseTipDisplayer.enabled = charId >= 0;
        refers.CGet<CImage>("None").gameObject.SetActive(charId < 0);
        var selectableCharacter = refers.GetComponent<SelectableCharacter>();

        var charElements = refers.UserObject as List<CharacterUIElement>;
        // The element list is built once per cell object, stored in UserObject, and reused on
        // later renders.
        if (charElements == null)
        {
            charElements = new List<CharacterUIElement>();
            refers.UserObject = charElements;
            var name = new CharacterName(refers.CGet<TextMeshProUGUI>("Name"));
            charElements.Add(name);
        }
        charElements.ForEach(e =>
        {
            e.SetIsDead(_isDeadCharScroll);
            e.CharacterId = charId;
        });

        selectableCharacter.SetIsDeadCharacter(_isDeadCharScroll);
        selectableCharacter.CharacterId = charId;

        if (charId < 0)
        {
            refers.CGet<TextMeshProUGUI>("Name").text = LocalStringManager.Get(2991);
        }
        if (mouseTipDisplayer.enabled)
        {
            // The pooled argument box is fetched once per displayer and then only has its charId
            // overwritten.
            if (mouseTipDisplayer.RuntimeParam == null) mouseTipDisplayer.RuntimeParam = EasyPool.Get<ArgumentBox>();
            mouseTipDisplayer.Type = TipType.Character;
            mouseTipDisplayer.RuntimeParam.Set("charId", charId);
        }

        // The working icon shows only when its flag is on and the id is a key in VillagerWork.
        bool isWorkingChar = _iconShowFlags[(int)IconType.Working] && SingletonObject.getInstance<BuildingModel>().VillagerWork.ContainsKey(charId);
        refers.CGet<GameObject>("WorkingIcon").SetActive(isWorkingChar);

        bool isCompletelyInfected = charId >= 0 && IsCharacterCompletelyInfected(charId);
        bool isInfectedChar = _iconShowFlags[(int)IconType.Infected] && isCompletelyInfected;
        refers.CGet<GameObject>("InfectedIcon").SetActive(isInfectedChar);

        if (_charPrefabType == 1)
        {
            if (_isLifeSkill)
            {
                refers.CGet<CImage>("SkillTypeIcon").SetSprite(LifeSkillType.Instance[_skillType].DisplayIcon);
                // A character missing from the dictionary shows a value of 0.
                _skillValueDict.TryGetValue(charId, out short value);
                refers.CGet<TextMeshProUGUI>("SkillTypeNum").SetText(LifeSkillType.Instance[_skillType].Name + ":" + value);
            }
            else
            {
                refers.CGet<CImage>("SkillTypeIcon").SetSprite(CombatSkillType.Instance[_skillType].DisplayIcon);
                _skillValueDict.TryGetValue(charId, out short value);
                refers.CGet<TextMeshProUGUI>("SkillTypeNum").SetText(CombatSkillType.Instance[_skillType].Name + ":" + value);
            }
        }

        bool isPrevSelected = _prevSelectedCharIdList?.Contains(charId) ?? false;
        refers.CGet<GameObject>("PrevSelected").SetActive(isPrevSelected);
        var toggle = refers.GetComponent<CToggle>();
        // The previous cell's listener is removed before isOn is set, so setting isOn does not
        // fire a stale closure for another character.
        toggle.onValueChanged.RemoveAllListeners();
        toggle.isOn = _selectedCharIdList.Contains(charId);
        // A completely infected character can never be picked. In single-select, a cell that is
        // already selected is locked, so clicking it again does nothing.
        toggle.interactable = !isCompletelyInfected && !(toggle.isOn && _selectCount == 1);
        toggle.onValueChanged.AddListener((isOn) =>
        {
            if (isOn)
            {
                // In single-select, a newly chosen cell locks itself so it cannot be switched off
                // by clicking it again.
                toggle.interactable = _selectCount != 1;
                if(charId < 0)
                {
                    // Choosing "none" replaces the whole selection. The re-render turns off every
                    // other toggle.
                    _selectedCharIdList.Clear();
                    _selectedCharIdList.Add(charId);
                    _charScroll.ReRender();
                    CGet<PopupWindow>("PopupWindowBase").ConfirmButton.interactable = _selectedCharIdList.Count == _selectCount;
                    return;
                }
                if (_selectCount == 1)
                {
                    // The earlier pick's cell is refreshed so its toggle turns off. For example,
                    // with [4] selected, clicking 9 leaves [9] and redraws the cell of 4.
                    if (_selectedCharIdList.Count > 0)
                    {
                        int count = _selectedCharIdList[0];
                        _selectedCharIdList.Clear();
                        if (count != charId)
                        {
                            _charScroll.RefreshCell(_canSelectCharIdList.IndexOf(count));
                        }
                    }
                    _selectedCharIdList.Add(charId);
                }
                else
                {
                    // In multi-select, picking a real character drops the "none" entry and redraws
                    // its cell.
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
                _selectedCharIdList.Remove(charId);
            }
            CGet<PopupWindow>("PopupWindowBase").ConfirmButton.interactable = _selectedCharIdList.Count == _selectCount;
        });
    }

    private void OnItemHide(Refers refers)
    {
        var charElements = refers.UserObject as List<CharacterUIElement>;
        charElements?.ForEach(e => e.CharacterId = -1);

        var selectableCharacter = refers.GetComponent<SelectableCharacter>();
        selectableCharacter.CharacterId = -1;
    }

    private enum IconType
    {
        Working,
        Infected,
        /// <summary>
        /// Count is not an icon; it sizes _iconShowFlags.
        /// </summary>
        Count
    }

    private bool[] _iconShowFlags;

    private Action<int> _onSelected;
    private Action<int[]> _onMultiSelected;

    private InfinityScroll _charScroll;

    private List<int> _charIdList;

    private bool _isDeadCharScroll;
    private List<int> _prevSelectedCharIdList;

    private Dictionary<int, CharacterDataMonitor.FeatureMonitor> _characterFeatureMonitors;
    /// <summary>
    /// Holds the display order of the cells, and a cell index is a position in this list.
    /// </summary>
    private List<int> _canSelectCharIdList = new List<int>();
    private List<int> _selectedCharIdList = new List<int>();

    /// <summary>
    /// The number of ids that must be chosen before confirming, which is 1 unless selectCount is
    /// given.
    /// </summary>
    private sbyte _selectCount;
    /// <summary>
    /// Holds the SelectCharType value as a raw byte, where 0 is Normal and 1 is Building.
    /// </summary>
    private byte _charPrefabType;

    // 技艺界面排序
    private sbyte _skillType;
    /// <summary>
    /// Replaced by the skillValueDict argument in Building mode and read only in that mode.
    /// </summary>
    private Dictionary<int, short> _skillValueDict = new Dictionary<int, short>();
    private bool _isLifeSkill;
}

/*
 * Lets the player pick one of the Taiwu character's learned life or combat skills that is not
 * already among the bonuses passed in, and shows the bonus each one would grant. OnInit takes
 * those existing bonuses and a confirm callback. Monitored character fields then arrive through
 * OnNotifyGameData, which refills the learned lists and redraws the skill-type and skill scrolls
 * for the current page. Combat skills need an extra round trip: UpdateSkills sends the filtered
 * ids out, and the reply, read as display data, fills the scroll. Picking a row computes the bonus
 * and may enable Confirm, which hands a SkillQualificationBonus to the callback after a yes/no
 * dialog.
 */
using System;
using System.Collections.Generic;
using Config;
using GameData.Domains.CombatSkill;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.World;
using GameData.GameDataBridge;
using GameData.Serializer;
using TMPro;
using UnityEngine;
using LifeSkillItem = GameData.Domains.Character.LifeSkillItem;

public partial class UI_SelectShrineSkill : UIBase
{
    /// <summary>
    /// Raw learned life skills read from the monitored subfield 29; UpdateLifeSkills filters them
    /// into _showingLifeSkills.
    /// </summary>
    private List<LifeSkillItem> _learnedLifeSkills = new List<LifeSkillItem>();
    /// <summary>
    /// Template ids of learned combat skills read from subfield 60; UpdateSkills filters these by
    /// type before requesting their display data.
    /// </summary>
    private List<short> _learnedCombatSkills = new List<short>();
    private List<CombatSkillDisplayData> _displayingCombatSkills = new List<CombatSkillDisplayData>();
    /// <summary>
    /// Selected type index on the current page, copied from _curLifeSkillType or
    /// _curCombatSkillType, and passed into the confirmed bonus.
    /// </summary>
    private sbyte _skillType;
    /// <summary>
    /// Bonus of the selected row, or -1 while no row is selected.
    /// </summary>
    private sbyte _bonusValue;
    private short _skillId;
    /// <summary>
    /// Evaluated on every read, so Confirm reflects the map position at the moment a row is picked.
    /// </summary>
    private bool IsAtTaiwuVillage => SingletonObject.getInstance<WorldMapModel>().IsAtTaiwuVillage(-1, -1);
    private bool _canBuyShrine;
    /// <summary>
    /// Bonuses supplied by the caller; any skill matching one of them by group, type and id is left
    /// out of the lists. It is null after OnDisable until the next OnInit.
    /// </summary>
    private List<SkillQualificationBonus> _learnedSkillList;
    /// <summary>
    /// Static, so the chosen page (0 life, 1 combat) survives closing and reopening and is
    /// reapplied when the UI is shown again.
    /// </summary>
    public static sbyte CurPageIndex = 0;
    private LifeSkillShorts _lifeSkillAttainments;
    private LifeSkillShorts _lifeSkillQualifications;
    private CombatSkillShorts _combatSkillAttainments;
    private CombatSkillShorts _combatSkillQualifications;
    /// <summary>
    /// Rows of the skill scroll on page 0, indexed by the row toggle's key.
    /// </summary>
    private List<LifeSkillItem> _showingLifeSkills;
    /// <summary>
    /// Rows on page 1, filled directly from the method-call reply, so their order is the reply's
    /// order.
    /// </summary>
    private List<CombatSkillDisplayData> _showingCombatSkills;
    /// <summary>
    /// Each page remembers its own type, so switching pages restores that page's last type; both
    /// are reset to 0 on every OnInit.
    /// </summary>
    private sbyte _curLifeSkillType;
    private sbyte _curCombatSkillType;
    private Action<SkillQualificationBonus> _onSelectConfirm;
    /// <summary>
    /// Wires the page group and both infinity scrolls to their handlers. Skill rows become toggles
    /// of skillTogGroup, and OnSelectSkillChanged uses a toggle's key as the index into the showing
    /// list.
    /// </summary>
    private void Awake()
    {
        this.CGet<CToggleGroup>("PageToggleGroup").InitPreOnToggle();
        this.CGet<CToggleGroup>("PageToggleGroup").OnActiveToggleChange = OnPageToggleGroupValueChanged;
        var skillTypeScroll = this.CGet<InfinityScroll>("SkillTypeScroll");
        var skillTypeTogGroup = skillTypeScroll.GetComponent<CScrollRect>().Content.GetComponent<CToggleGroup>();
        skillTypeTogGroup.OnActiveToggleChange = OnSkillTypeTogGroupValueChanged;
        skillTypeScroll.SetTogGroup(skillTypeTogGroup);
        skillTypeScroll.OnItemRender = OnSkillTypeItemRender;
        skillTypeTogGroup.InitPreOnToggle();
        var skillScroll = this.CGet<InfinityScroll>("SkillScroll");
        var skillTogGroup = skillScroll.GetComponent<CScrollRect>().Content.GetComponent<CToggleGroup>();
        skillTogGroup.OnActiveToggleChange = OnSelectSkillChanged;
        skillScroll.SetTogGroup(skillTogGroup);
        skillScroll.OnItemRender = OnSkillItemRender;
        skillTogGroup.InitPreOnToggle();
    }

    /// <summary>
    /// Clearing here means a reopened UI shows nothing until fresh notifications arrive, and the
    /// next OnInit must supply a new learned list.
    /// </summary>
    private void OnDisable()
    {
        _learnedLifeSkills.Clear();
        _learnedCombatSkills.Clear();
        _learnedSkillList = null;
    }

    public override void OnInit(FrameWork.ArgumentBox argsBox)
    {
        // Without the "LearnedSkills" argument the UI hides itself at once and reads no other
        // arguments.
        if (!argsBox.Get("LearnedSkills", out _learnedSkillList))
        {
            UIManager.Instance.HideUI(Element);
            return;
        }
        _curLifeSkillType = 0;     
        _curCombatSkillType = 0;   
        argsBox.Get("OnSelectConfirm", out _onSelectConfirm);
        argsBox.Get("CanBuy", out _canBuyShrine);
        // On show, the static page index and the current type are reapplied to their toggle
        // groups, then the selection is cleared so Confirm starts disabled.
        Element.OnShowed += () =>
        {
            this.CGet<CToggleGroup>("PageToggleGroup").Set(CurPageIndex, true, false);
            var skillTypeScroll = this.CGet<InfinityScroll>("SkillTypeScroll");
            var skillTypeTogGroup = skillTypeScroll.GetComponent<CScrollRect>().Content.GetComponent<CToggleGroup>();
            skillTypeTogGroup.Set(_skillType, true, false);
            OnSelectSkillChanged(null, null);
        };
    }

    protected override void OnClick(CButton btn)
    {
        var btnName = btn.name;
        if ("ConfirmSelect" == btnName)
        {
            // Confirm only opens a dialog; nothing is sent until the player answers Yes.
            DialogCmd cmd = new DialogCmd()
            {
                ContentType = 3,
                Title = LocalStringManager.Get(1566),
                Content = LocalStringManager.Get(1567),
                Yes = delegate
                {
                    // Page, type, bonus and id are read when Yes runs, not when Confirm was
                    // clicked.
                    SkillQualificationBonus selectBonus = new SkillQualificationBonus(CurPageIndex, _skillType, _bonusValue, _skillId);
                    _onSelectConfirm?.Invoke(selectBonus);
                    UIManager.Instance.HideUI(Element);
                }
            };
            var args = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
            args.SetObject("Cmd", cmd);
            UIElement.Dialog.SetOnInitArgs(args);
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else if ("Close" == btnName)
        {
            QuickHide();
        }
    }

    /// <summary>
    /// Two monitors on domain 4, data 0, for the Taiwu id, each covering three subfields that
    /// OnNotifyGameData matches by SubId1.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        var taiwuId = (ulong) SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        MonitorFields.Add(new MonitorDataField(4, 0, taiwuId, new uint[]
        {
            29, 98, 97 
        }));
        MonitorFields.Add(new MonitorDataField(4, 0, taiwuId, new uint[]
        {
            60, 100, 99 
        }));
    }

    /// <summary>
    /// Type 0 notifications are updates to the monitored subfields; type 1 is the reply to the
    /// method call made in UpdateSkills. Each branch stores its data every time, but redraws only
    /// when the current page shows that data.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (var notify in notifications)
        {
            var n = notify.Notification;
            var taiwuId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
            switch (n.Type)
            {
                case 0:
                    var uid = n.Uid;
                    if (uid.DomainId == 4 && uid.DataId == 0 &&
                        (long) uid.SubId0 == taiwuId)
                    {
                        if (uid.SubId1 == 29)
                        {
                            Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _learnedLifeSkills);
                            if (CurPageIndex == 0)
                                UpdateSkills();
                        }
                        else if (uid.SubId1 == 60)
                        {
                            Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _learnedCombatSkills);
                            if (CurPageIndex == 1)
                                UpdateSkills();
                        }
                        else if (uid.SubId1 == 98)
                        {
                            Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _lifeSkillAttainments);
                            if (CurPageIndex == 0)
                                UpdateSkillTypes();
                        }
                        else if (uid.SubId1 == 97)
                        {
                            Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _lifeSkillQualifications);
                            if (CurPageIndex == 0)
                                UpdateSkillTypes();
                        }
                        else if (uid.SubId1 == 100)
                        {
                            Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _combatSkillAttainments);
                            if (CurPageIndex == 1)
                                UpdateSkillTypes();
                        }
                        else if (uid.SubId1 == 99)
                        {
                            Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _combatSkillQualifications);
                            if (CurPageIndex == 0)
                                UpdateSkillTypes();
                            // The UI is revealed once subfield 99 has arrived, after the data from
                            // the other subfields.
                            Element.ShowAfterRefresh();
                        }
                    }

                    break;
                case 1:
                    // Reply to the domain 7, method 0 call from UpdateSkills, carrying display
                    // data for the combat ids sent there.
                    if (n.DomainId == 7 && n.MethodId == 0)
                    {
                        Serializer.Deserialize(notify.DataPool, n.ValueOffset, ref _showingCombatSkills);
                        if (CurPageIndex == 1)
                            UpdateCombatSkills();
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// Returns true only when a supplied bonus has group 0, the same type as the skill and the same
    /// id. An id missing from the config returns false.
    /// </summary>
    private bool IsLifeSkillLearned(short skillId)
    {
        var lifeskillItem = LifeSkill.Instance[skillId];
        if (lifeskillItem == null)
            return false;
        foreach (var bonus in _learnedSkillList)
        {
            (var group, var type) = bonus.GetSkillGroupAndType();
            if (@group == 0 && type == lifeskillItem.Type)
            {
                if (bonus.SkillId == skillId)
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same match as IsLifeSkillLearned, but against group 1 and the combat skill config.
    /// </summary>
    private bool IsCombatSkillLearned(short skillId)
    {
        var combatSkillItem = CombatSkill.Instance[skillId];
        if (combatSkillItem == null)
            return false;
        foreach (var bonus in _learnedSkillList)
        {
            (var group, var type) = bonus.GetSkillGroupAndType();
            if (@group == 1 && type == combatSkillItem.Type)
            {
                if (bonus.SkillId == skillId)
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Sets the type count for the page (16 life types, 14 combat types) and restores that page's
    /// remembered type. The selected key is reset to -1 before the count changes.
    /// </summary>
    private void UpdateSkillTypes()
    {
        var sc = this.CGet<InfinityScroll>("SkillTypeScroll");
        sc.SelectedTogKey = -1;
        if (CurPageIndex == 0)
        {
            //生活技艺
            sc.UpdateData(16);
            _skillType = _curLifeSkillType;
        }
        else if (CurPageIndex == 1)
        {
            //战斗技艺            
            sc.UpdateData(14);
            _skillType = _curCombatSkillType;
        }

        var skillTypeTogGroup = sc.GetComponent<CScrollRect>().Content.GetComponent<CToggleGroup>();
        skillTypeTogGroup.Set(_skillType, true, false);
    }

    /// <summary>
    /// Keeps learned life skills of the current type that match no supplied bonus, sorted by
    /// ascending id. For example, ids 9, 2 and 5 of the current type, with 9 already supplied, show
    /// as 2 then 5.
    /// </summary>
    private void UpdateLifeSkills()
    {
        if (_showingLifeSkills == null)
            _showingLifeSkills = new List<LifeSkillItem>();
        _showingLifeSkills.Clear();
        _showingLifeSkills.AddRange(_learnedLifeSkills.FindAll(e =>
        {
            var lifeSkillItem = LifeSkill.Instance[e.SkillTemplateId];
            if (lifeSkillItem.Type != _curLifeSkillType)
                return false;
            return !IsLifeSkillLearned(e.SkillTemplateId);
        }));
        _showingLifeSkills.Sort((a, b) => a.SkillTemplateId.CompareTo(b.SkillTemplateId));
        var scroll = this.CGet<InfinityScroll>("SkillScroll");
        scroll.SelectedTogKey = -1;
        scroll.UpdateData(_showingLifeSkills.Count);
        var texName = LifeSkillType.Instance[_curLifeSkillType].BackgroundTexture;
        // The texture loads asynchronously; the callback applies it only if the current page and
        // type still use that texture name, so a late load from an earlier choice does not
        // overwrite the image.
        ResLoader.Load<Texture2D>($"RemakeResources/Textures/LifeSkill/{texName}", tex =>
        {
            if (GetNowTexName() == texName)
                this.CGet<CRawImage>("SkillTypeImage").texture = tex;
        });
    }

    /// <summary>
    /// No filtering happens here; UpdateSkills filtered the ids before the request, and this only
    /// redraws the reply.
    /// </summary>
    private void UpdateCombatSkills()
    {
        if (_showingCombatSkills == null)
            _showingCombatSkills = new List<CombatSkillDisplayData>();
        var scroll = this.CGet<InfinityScroll>("SkillScroll");
        scroll.SelectedTogKey = -1;
        scroll.UpdateData(_showingCombatSkills.Count);
        var texName = CombatSkillType.Instance[_curCombatSkillType].BackgroundTexture;
        ResLoader.Load<Texture2D>($"RemakeResources/Textures/CombatSkill/{texName}", tex =>
        {
            if (GetNowTexName() == texName)
                this.CGet<CRawImage>("SkillTypeImage").texture = tex;
        });
    }

    /// <summary>
    /// Page 0 filters locally. Page 1 needs a round trip whose reply lands in OnNotifyGameData case
    /// 1, which then calls UpdateCombatSkills.
    /// </summary>
    private void UpdateSkills()
    {
        if (CurPageIndex == 0)
        {           
            UpdateLifeSkills();
        }
        else if (CurPageIndex == 1)
        {
            // The list is taken from a pool and cleared, because a pooled list may still hold old
            // entries.
            var list = FrameWork.EasyPool.Get<List<short>>();
            list.Clear();
            for (var i = 0; i < _learnedCombatSkills.Count; i++)
            {
                var tempId = _learnedCombatSkills[i];
                var combatSkillItem = CombatSkill.Instance[tempId];
                if (combatSkillItem.Type != _curCombatSkillType || IsCombatSkillLearned(combatSkillItem.TemplateId))
                    continue;
                list.Add(tempId);
            }

            list.Sort();
            // Sends the sorted, filtered ids with the listener id and the Taiwu id, then returns
            // the list to the pool.
            GameDataBridge.AddMethodCall((int) Element.GameDataListenerId, (ushort) 7,0,SingletonObject.getInstance<BasicGameData>().TaiwuCharId, list);
            FrameWork.EasyPool.Free(list);
        }
    }

    /// <summary>
    /// Texture name for the current page and type, checked by the load callbacks against the name
    /// they requested.
    /// </summary>
    private string GetNowTexName()
    {
        return CurPageIndex switch
        {
            0 => LifeSkillType.Instance[_curLifeSkillType].BackgroundTexture,
            1 => CombatSkillType.Instance[_curCombatSkillType].BackgroundTexture,
            _ => string.Empty
        };
    }

    /// <summary>
    /// Switching pages redraws the type scroll for the new page and clears the skill selection.
    /// </summary>
    private void OnPageToggleGroupValueChanged(CToggle newTog, CToggle preTog)
    {
        CurPageIndex = (sbyte) newTog.Key;
        UpdateSkillTypes();
        OnSelectSkillChanged(null, null);
    }

    /// <summary>
    /// Stores the type for the current page and marks it selected in the scroll, then rebuilds the
    /// skill list and clears the selection, since old row indices no longer apply.
    /// </summary>
    private void OnSkillTypeTogGroupValueChanged(CToggle newTog, CToggle preTog)
    {
        if (CurPageIndex == 0)
        {
            _curLifeSkillType = (sbyte) newTog.Key;
            _skillType = _curLifeSkillType;
        }
        else if (CurPageIndex == 1)
        {
            _curCombatSkillType = (sbyte) newTog.Key;
            _skillType = _curCombatSkillType;
        }

        this.CGet<InfinityScroll>("SkillTypeScroll").SelectedTogKey = _skillType;
        UpdateSkills();
        OnSelectSkillChanged(null, null);
    }

    /// <summary>
    /// A null toggle means no selection: id and bonus become -1 and Confirm is disabled.
    /// </summary>
    private void OnSelectSkillChanged(CToggle newTog, CToggle preTog)
    {
        if (null == newTog)
        {
            _skillId = -1;
            _bonusValue = -1;
            this.CGet<CButton>("ConfirmSelect").interactable = false;
            return;
        }

        if (CurPageIndex == 0)
        {
            var data = _showingLifeSkills[newTog.Key];
            _skillId = data.SkillTemplateId;
            // The bonus is three times the config rate, plus 3 once all 5 pages are read. For
            // example, rate 2 gives 6, or 9 with 5 pages read.
            _bonusValue = (sbyte) (LifeSkill.Instance[_skillId].InheritAttainmentAdiitionRate * 3);
            if (data.GetReadPagesCount() == 5)
                _bonusValue += 3;
            // Life skills need at least 3 read pages; both pages also need _canBuyShrine and the
            // Taiwu village.
            this.CGet<CButton>("ConfirmSelect").interactable = data.GetReadPagesCount() >= 3 && _canBuyShrine &&
                                                               IsAtTaiwuVillage;
        }
        else if (CurPageIndex == 1)
        {
            var data = _showingCombatSkills[newTog.Key];
            _skillId = data.TemplateId;
            // Same formula as for life skills, but the extra 3 comes from the broken-out
            // activation state instead of read pages.
            _bonusValue = (sbyte) (CombatSkill.Instance[_skillId].InheritAttainmentAdiitionRate * 3);
            if (CombatSkillStateHelper.IsBrokenOut(data.ActivationState))
                _bonusValue += 3;
            // Combat skills need a practice level of at least 100.
            this.CGet<CButton>("ConfirmSelect").interactable =
                data.PracticeLevel >= 100 && _canBuyShrine && IsAtTaiwuVillage;
        }
    }

    /// <summary>
    /// Row labels use the same bonus formula as OnSelectSkillChanged, so the "+value" shown matches
    /// the bonus that gets confirmed. The revoked mark can only appear on combat rows.
    /// </summary>
    private void OnSkillItemRender(int index, Refers refers)
    {
        var skillName = string.Empty;
        var skillIcon = string.Empty;
        var addInfo = string.Empty;
        var detail = string.Empty;
        var simpleDetail = string.Empty;
        if (CurPageIndex == 0)
        {
            var data = _showingLifeSkills[index];
            var lifeSkill = LifeSkill.Instance[data.SkillTemplateId];
            skillName = lifeSkill.Name;
            var lifeSkillType = LifeSkillType.Instance[lifeSkill.Type];
            skillIcon = lifeSkillType.DisplayIcon;
            var value = lifeSkill.InheritAttainmentAdiitionRate * 3;
            if (data.GetReadPagesCount() == 5)
                value += 3;
            addInfo = $"{lifeSkillType.Name}+{value}";
            detail = skillName;
            simpleDetail = addInfo;
            refers.CGet<GameObject>("RevokedMark").SetActive(false);
        }
        else if (CurPageIndex == 1)
        {
            var data = _showingCombatSkills[index];
            var combatSkill = CombatSkill.Instance[data.TemplateId];
            var combatSkillType = CombatSkillType.Instance[combatSkill.Type];
            skillName = combatSkill.Name;
            skillIcon = combatSkill.Icon;
            var value = combatSkill.InheritAttainmentAdiitionRate * 3;
            if (CombatSkillStateHelper.IsBrokenOut(data.ActivationState))
                value += 3;
            addInfo = $"{combatSkillType.Name}+{value}";
            detail = skillName;
            simpleDetail = addInfo;
            refers.CGet<GameObject>("RevokedMark").SetActive(data.Revoked);
        }

        refers.CGet<TextMeshProUGUI>("SkillName").text = skillName;
        refers.CGet<TextMeshProUGUI>("SkillAddValue").text = addInfo;
        refers.CGet<CImage>("SkillIcon").SetSprite(skillIcon);
        // The mouse tip receives the skill name and the type-plus-bonus text as its two
        // parameters.
        refers.CGet<MouseTipDisplayer>("MouseTips").PresetParam = new[]
        {
            detail, simpleDetail
        };
    }
}

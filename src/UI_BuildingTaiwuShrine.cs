/*
 * Shows a shrine screen where the Taiwu character's age decides how many extra skill-qualification
 * slots each student may have, and where the player spends authority to fill those slots. OnInit
 * reads the building location, and once the listener id exists a method call is sent with it.
 * Awake wires the student scroll and a reusable argument box for the skill picker. Student rows
 * render through OnRenderStudent, but their slot panels wait until every qualification monitor has
 * reported through OnQualificationBonusUpdate. Clicking a row opens the picker via OnClickStudent,
 * and the chosen skill returns to OnSelectSkill, which sends the purchase, charges authority
 * locally and redraws the visible rows.
 */
using Config;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.CombatSkill;
using GameData.GameDataBridge;
using GameData.Utilities;
using System;
using System.Collections.Generic;
using TMPro;
using UICommon.Character.Avatar;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_BuildingTaiwuShrine : global::UIBase
{
    /// <summary>
    /// Price of the next purchase is the configured per-time value times the purchases already
    /// made, so it rises linearly and the first purchase, at a count of zero, costs nothing; with a
    /// per-time value of 50 after two purchases it is 100.
    /// </summary>
    private int NeedAuthority
    {
        get
        {
            return GlobalConfig.Instance.ShrineAuthorityPerTime * (int)this._shrineBuyTimes;
        }
    }

    public override void OnInit(ArgumentBox argsBox)
    {
        // All three location keys must be present; a missing key throws before the character id or
        // the listener hook is set.
        if (!argsBox.Get("AreaId", out this._areaId) || !argsBox.Get("BlockId", out this._blockId) || !argsBox.Get("BuildingBlockIndex", out this._buildingBlockIndex))
        {
            throw new Exception("TaiwuShrine init failed, AreaId、BlockId、BuildingBlockIndex must be all set");
        }
        this._taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        // The method call in OnListenerIdReady needs the element's listener id, which may not
        // exist yet at init, so sending waits for this event.
        base.Element.OnListenerIdReady += this.OnListenerIdReady;
    }

    private void Awake()
    {
        // Clicking the Taiwu panel opens the character menu for the Taiwu alone, flagged as a
        // Taiwu-team view.
        this.CGet<global::Refers>("TaiwuInfo").CGet<global::CButton>("OpenCharMenu").ClearAndAddListener(delegate()
        {
            this.ShowCharMenu(this._taiwuCharId, true);
        });
        this._studentScroll = this.CGet<InfinityScroll>("StudentScroll");
        this._studentScroll.OnItemRender = new Action<int, global::Refers>(this.OnRenderStudent);
        // This dialog is handed to the skill picker as its confirmation prompt, so a choice is
        // confirmed before OnSelectSkill runs.
        this._confirmDialogCmd = new DialogCmd
        {
            Title = LocalStringManager.Get(1566),
            Content = LocalStringManager.Get(1567)
        };
        // The same box is reused for every picker opening: only the fixed entries are set here,
        // and OnClickStudent refreshes the per-student lists each time.
        this._selectSkillArgBox.Set("ShowLifeSkill", true);
        this._selectSkillArgBox.Set("ShowCombatSkill", true);
        this._selectSkillArgBox.Set("ShowNone", false);
        this._selectSkillArgBox.SetObject("Callback", new Action<sbyte, short>(this.OnSelectSkill));
        this._selectSkillArgBox.SetObject("ConfirmDialog", this._confirmDialogCmd);
    }

    public override void InitMonitorFieldIds()
    {
        this.MonitorFields.Add(new global::UIBase.MonitorDataField(9, 24, 18446744073709551615UL, null));
        // The second monitor is keyed by _taiwuCharId and watches three of its fields, so the id
        // must already have been read in OnInit.
        this.MonitorFields.Add(new global::UIBase.MonitorDataField(4, 0, (ulong)this._taiwuCharId, new uint[]
        {
            34U,
            29U,
            60U
        }));
        this._selectSkillArgBox.SetObject("CharId", this._taiwuCharId);
    }

    private void OnListenerIdReady()
    {
        GameDataBridge.AddMethodCall<short, short, short>(base.Element.GameDataListenerId, 9, 14, this._areaId, this._blockId, this._buildingBlockIndex);
    }

    private void OnDisable()
    {
        // The render path compares a counter against this list's size, so clearing it resets that
        // gate when the screen is hidden.
        this._skillQualificationMonitorList.Clear();
    }

    protected override void OnClick(CButton btn)
    {
        string name = btn.name;
        // Close is the only button handled here; other buttons get listeners directly.
        if (name == "Close")
        {
            UIManager.Instance.HideUI(base.Element);
        }
    }

    private void InitTaiwuInfo(GroupCharDisplayData groupCharData, AvatarRelatedData avatarData, int addAuthority)
    {
        this._taiwuAge = groupCharData.CurrAge;
        // Age maps to a fill fraction capped at 1: for age 45 the bar is 0.45 full, and any age of
        // 100 or more fills it completely.
        float b = Mathf.Min((float)this._taiwuAge / 100f, 1f);
        CImage cimage = this.CGet<CImage>("AgeBar");
        TextMeshProUGUI textMeshProUGUI = this.CGet<TextMeshProUGUI>("CurrAge");
        RectTransform component = textMeshProUGUI.transform.parent.GetComponent<RectTransform>();
        RectTransform rectTransform = this.CGet<RectTransform>("AgeHolder");
        cimage.fillAmount = b;
        textMeshProUGUI.text = LocalStringManager.GetFormat(52, new object[]
        {
            this._taiwuAge
        });
        // Moves the age label's parent to the end of the fill by scaling the bar width by the same
        // fraction.
        component.anchoredPosition = new Vector2(cimage.rectTransform.sizeDelta.x * b, component.anchoredPosition.y);
        for (int i = 0; i < rectTransform.childCount; i++)
        {
            // Child i lights its mark once age reaches 10·i, so at age 45 children 0 through 4 are
            // marked and the rest are hidden.
            rectTransform.GetChild(i).GetChild(0).gameObject.SetActive(this._taiwuAge >= 10 * i);
        }
        Refers refers = this.CGet<Refers>("TaiwuInfo");
        refers.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleAndNameByNameRelatedData(ref groupCharData.NameData, true, false);
        refers.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(avatarData);
        refers.CGet<TextMeshProUGUI>("Health").text = CommonUtils.GetCharacterHealthInfo(groupCharData.Health, groupCharData.MaxLeftHealth).Item1;
        refers.CGet<MouseTipDisplayer>("Behavior").transform.GetChild(0).GetComponent<CImage>().SetSprite(Config.BehaviorType.Instance.GetItem(groupCharData.BehaviorType).Icon, false, null);
        refers.CGet<MouseTipDisplayer>("Happiness").transform.GetChild(0).GetComponent<CImage>().SetSprite(CommonUtils.GetHappinessIcon(HappinessType.GetHappinessType(groupCharData.Happiness)), false, null);
        this.UpdateSkillTips(refers, groupCharData);
        // The authority gain is shown as a plain integer, unlike the formatted current and
        // required amounts in the slot panels.
        this.CGet<TextMeshProUGUI>("AddAuthority").text = addAuthority.ToString();
    }

    private void OnRenderStudent(int index, Refers charRefers)
    {
        // Student display data, avatar data and qualification monitors are index-aligned, so the
        // same index reads all three lists.
        GroupCharDisplayData groupCharData = this._studentGroupCharDataList[index];
        Refers refers = charRefers.CGet<Refers>("CharInfo");
        refers.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleAndNameByNameRelatedData(ref groupCharData.NameData, false, false);
        refers.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(this._studentAvatarDataList[index]);
        refers.CGet<TextMeshProUGUI>("Health").text = CommonUtils.GetCharacterHealthInfo(groupCharData.Health, groupCharData.MaxLeftHealth).Item1;
        refers.CGet<MouseTipDisplayer>("Behavior").transform.GetChild(0).GetComponent<CImage>().SetSprite(Config.BehaviorType.Instance.GetItem(groupCharData.BehaviorType).Icon, false, null);
        refers.CGet<MouseTipDisplayer>("Fame").transform.GetChild(0).GetComponent<CImage>().SetSprite(CommonUtils.GetFameIcon(FameType.GetFameType(groupCharData.Fame)), false, null);
        this.UpdateSkillTips(refers, groupCharData);
        // ClearAndAddListener drops the handler of whichever row this recycled cell showed before;
        // the lambda captures this row's data copy.
        refers.CGet<CButton>("OpenCharMenu").ClearAndAddListener(delegate()
        {
            this.ShowCharMenu(groupCharData.CharacterId, false);
        });
        // Slot panels are drawn only once every monitor has reported; before that,
        // OnQualificationBonusUpdate fills in visible cells when the last report arrives.
        if (this._updatedQualificationCharCount == this._skillQualificationMonitorList.Count)
        {
            this.UpdateSkillQualificationBonus(index, charRefers);
        }
        // The whole row opens the skill picker, but a click inside the CharInfo rectangle is
        // ignored so it reaches the character-menu button there instead.
        charRefers.GetComponent<CButton>().ClearAndAddListener(delegate()
        {
            if (!RectTransformUtility.RectangleContainsScreenPoint(refers.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
            {
                this.OnClickStudent(index);
            }
        });
    }

    private void OnQualificationBonusUpdate()
    {
        // Each monitor calls this once; the early return holds until the counter equals the
        // monitor count, so the refresh below runs a single time.
        this._updatedQualificationCharCount++;
        if (this._updatedQualificationCharCount < this._skillQualificationMonitorList.Count)
        {
            return;
        }
        for (int i = 0; i < this._skillQualificationMonitorList.Count; i++)
        {
            // Off-screen rows have no active cell and are skipped; they get their slots when
            // scrolled into view, because the render gate is now open.
            Refers activeCell = this._studentScroll.GetActiveCell(i);
            if (activeCell != null)
            {
                this.UpdateSkillQualificationBonus(i, activeCell);
            }
            // Removing the listener from every monitor stops later updates from re-entering and
            // pushing the counter past the count.
            this._skillQualificationMonitorList[i].RemoveQualificationBonusListener(new Action(this.OnQualificationBonusUpdate));
        }
        // The element stays hidden until all slot data has been drawn into the visible rows.
        base.Element.ShowAfterRefresh();
    }

    private void ShowCharMenu(int charId, bool isTaiwu)
    {
        ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
        // The shared list is cleared and refilled, so the menu always gets exactly one character
        // id.
        this._charMenuIdList.Clear();
        this._charMenuIdList.Add(charId);
        argumentBox.SetObject("CharacterIdList", this._charMenuIdList);
        argumentBox.Set("IsTaiwuTeam", isTaiwu);
        UIElement.CharacterMenu.SetOnInitArgs(argumentBox);
        UIManager.Instance.ShowUI(UIElement.CharacterMenu);
    }

    private void UpdateSkillQualificationBonus(int index, Refers charRefers)
    {
        // Number of purchasable slot indices from age, capped at 10: age 34 gives 3, so slot
        // indices 2 and 3 can hold bought bonuses.
        int num = Mathf.Min(this._taiwuAge / 10, 10);
        List<SkillQualificationBonus> bonusesList = this._skillQualificationMonitorList[index].BonusesList;
        RectTransform rectTransform = charRefers.CGet<RectTransform>("SlotHolder");
        for (int i = 0; i < rectTransform.childCount; i++)
        {
            // Slots 0 and 1 are fixed type-bonus displays; slots from index 2 hold purchased
            // skills.
            bool flag = i < 2;
            bool flag2 = i < bonusesList.Count;
            // A slot is marked available when it is purchasable, within the age limit and still
            // empty; the one whose index equals the bonus count is the next to buy and shows the
            // cost.
            bool flag3 = !flag && i <= num && !flag2;
            bool flag4 = flag3 && bonusesList.Count == i;
            // Empty slots use a default bonus, so the fixed slots still display with default
            // values when the list is short.
            SkillQualificationBonus skillQualificationBonus = flag2 ? bonusesList[i] : default(SkillQualificationBonus);
            Refers refers = rectTransform.GetChild(i).GetComponent<Refers>();
            Refers refers2 = refers.CGet<Refers>("LifeSkillView");
            CombatSkillView cview = refers.CGet<CombatSkillView>("CombatSkillView");
            // Slots within the age limit, and the two fixed ones, take the first frame sprite;
            // locked slots take the second.
            refers.GetComponent<CImage>().SetSprite(((flag || i <= num) ? "building_kuang_7_0" : "building_kuang_7_1"), false, null);
            refers.CGet<GameObject>("AvailableMark").SetActive(flag3);
            // The fixed slots never toggle the cost display, since that object is only touched for
            // purchasable slots.
            if (!flag)
            {
                refers.CGet<GameObject>("AuthorityCost").SetActive(flag4);
            }
            if (flag)
            {
                // Group 0 selects the life-skill view and group 1 the combat-skill view; the
                // second tuple value indexes the matching type table.
                ValueTuple<sbyte, sbyte> skillGroupAndType = skillQualificationBonus.GetSkillGroupAndType();
                refers2.gameObject.SetActive(skillGroupAndType.Item1 == 0);
                cview.gameObject.SetActive(skillGroupAndType.Item1 == 1);
                if (skillGroupAndType.Item1 == 0)
                {
                    refers2.CGet<CImage>("SkillType0").SetSprite(string.Format("sp_building_jiyituan_{0}", skillGroupAndType.Item2), false, null);
                    refers2.CGet<CImage>("SkillType1").SetSprite(string.Format("sp_14_iconjiyizhanshi_{0}", skillGroupAndType.Item2), false, null);
                    refers2.CGet<TextMeshProUGUI>("Name").text = string.Format("{0}+{1}", Config.LifeSkillType.Instance[skillGroupAndType.Item2].Name, skillQualificationBonus.Bonus);
                }
                else
                {
                    cview.CGet<CImage>("SkillType0").SetSprite(string.Format("sp_building_wuxuetuan_{0}", skillGroupAndType.Item2), false, null);
                    cview.CGet<CImage>("SkillType1").SetSprite(string.Format("sp_18_iconwuxuezhanshi_{0}", skillGroupAndType.Item2), false, null);
                    cview.CGet<TextMeshProUGUI>("Name").text = string.Format("{0}+{1}", Config.CombatSkillType.Instance[skillGroupAndType.Item2].Name, skillQualificationBonus.Bonus);
                    // Moves the type icon to the first sibling position of its parent in the
                    // combat view.
                    cview.CGet<CImage>("SkillType0").transform.SetSiblingIndex(0);
                }
            }
            else if (flag2)
            {
                // A filled purchasable slot shows the specific skill's name, grade and icon with
                // its bonus, not just the type as the fixed slots do.
                ValueTuple<sbyte, sbyte> skillGroupAndType2 = skillQualificationBonus.GetSkillGroupAndType();
                refers2.gameObject.SetActive(skillGroupAndType2.Item1 == 0);
                cview.gameObject.SetActive(skillGroupAndType2.Item1 == 1);
                if (skillGroupAndType2.Item1 == 0)
                {
                    Config.LifeSkillItem lifeSkillItem = Config.LifeSkill.Instance[skillQualificationBonus.SkillId];
                    refers2.CGet<TextMeshProUGUI>("Name").text = lifeSkillItem.Name;
                    refers2.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(lifeSkillItem.Grade), false, null);
                    refers2.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get(string.Format("LK_ShortGrade_{0}", lifeSkillItem.Grade));
                    refers2.CGet<CImage>("SkillType0").SetSprite(string.Format("sp_building_jiyituan_{0}", skillGroupAndType2.Item2), false, null);
                    refers2.CGet<CImage>("SkillType1").SetSprite(string.Format("sp_14_iconjiyizhanshi_{0}", skillGroupAndType2.Item2), false, null);
                    refers2.CGet<TextMeshProUGUI>("QualificationType").text = Config.LifeSkillType.Instance[lifeSkillItem.Type].Name;
                    refers2.CGet<TextMeshProUGUI>("QualificationAdd").text = string.Format("+{0}", skillQualificationBonus.Bonus);
                }
                else
                {
                    Config.CombatSkillItem combatSkillItem = Config.CombatSkill.Instance.GetItem(skillQualificationBonus.SkillId);
                    cview.CGet<TextMeshProUGUI>("Name").text = combatSkillItem.Name;
                    // The five-elements image is turned off and the element's color is applied to
                    // the skill icon below.
                    cview.CGet<CImage>("FiveElementsType").enabled = false;
                    cview.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(combatSkillItem.Grade), false, null);
                    cview.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get(string.Format("LK_ShortGrade_{0}", combatSkillItem.Grade));
                    cview.CGet<CImage>("SectType").SetSprite(CombatSkillView.EquipTypeImg[combatSkillItem.EquipType], true, null);
                    cview.CGet<CImage>("SkillType").SetSprite(combatSkillItem.Icon, true, null);
                    cview.CGet<CImage>("SkillType").SetColor(Colors.Instance.FiveElementsColors[(int)combatSkillItem.FiveElements]);
                    cview.CGet<TextMeshProUGUI>("QualificationType").text = Config.CombatSkillType.Instance[skillGroupAndType2.Item2].Name;
                    cview.CGet<TextMeshProUGUI>("QualificationAdd").text = string.Format("+{0}", skillQualificationBonus.Bonus);
                }
            }
            else
            {
                // Empty or locked purchasable slots hide both views, leaving only the frame and
                // any marks.
                refers2.gameObject.SetActive(false);
                cview.gameObject.SetActive(false);
            }
            if (flag4)
            {
                // Current authority is drawn in the enough or not-enough style against the next
                // purchase price, which updates after each buy.
                bool flag5 = this._authority >= this.NeedAuthority;
                TextMeshProUGUI textMeshProUGUI = refers.CGet<TextMeshProUGUI>("CurrAuthorityEnough");
                TextMeshProUGUI textMeshProUGUI2 = refers.CGet<TextMeshProUGUI>("CurrAuthorityNotEnough");
                textMeshProUGUI.gameObject.SetActive(flag5);
                textMeshProUGUI2.gameObject.SetActive(!flag5);
                (flag5 ? textMeshProUGUI : textMeshProUGUI2).text = CommonUtils.GetDisplayStringForNum(this._authority);
                refers.CGet<TextMeshProUGUI>("RequireAuthority").text = "/" + CommonUtils.GetDisplayStringForNum(this.NeedAuthority);
            }
        }
        // The row is clickable only if authority covers the price and the bonus count is at most
        // the age limit: at age 34 (limit 3) with 3 bonuses it is enabled, and with 4 it is not.
        charRefers.GetComponent<CButton>().interactable = (this._authority >= this.NeedAuthority && bonusesList.Count <= num);
    }

    private void OnClickStudent(int index)
    {
        List<SkillQualificationBonus> bonusesList = this._skillQualificationMonitorList[index].BonusesList;
        this._selectingSkillCharIndex = index;
        // The unselectable lists start from the skills not read or practiced enough, then add this
        // student's purchased skills.
        this._unselectableLifeSkillList.Clear();
        this._unselectableLifeSkillList.AddRange(this._readPageNotEnoughLifeSkillList);
        this._unselectableCombatSkillList.Clear();
        this._unselectableCombatSkillList.AddRange(this._practiceNotEnoughCombatSkillList);
        // Only purchased slots from index 2 are checked, so the fixed type bonuses never block a
        // skill; Contains prevents duplicate ids.
        for (int i = 2; i < bonusesList.Count; i++)
        {
            SkillQualificationBonus skillQualificationBonus = bonusesList[i];
            sbyte item = skillQualificationBonus.GetSkillGroupAndType().Item1;
            if (item == 0 && !this._unselectableLifeSkillList.Contains(skillQualificationBonus.SkillId))
            {
                this._unselectableLifeSkillList.Add(skillQualificationBonus.SkillId);
            }
            if (item == 1 && !this._unselectableCombatSkillList.Contains(skillQualificationBonus.SkillId))
            {
                this._unselectableCombatSkillList.Add(skillQualificationBonus.SkillId);
            }
        }
        // The picker is given the Taiwu id, since the offered skills are the Taiwu's own life and
        // combat skill lists.
        this._selectSkillArgBox.Set("CharId", this._taiwuCharId);
        this._selectSkillArgBox.SetObject("LifeSkillIdList", this._lifeSkillList);
        this._selectSkillArgBox.SetObject("UnselectableLifeSkillList", this._unselectableLifeSkillList);
        this._selectSkillArgBox.SetObject("CombatSkillIdList", this._combatSkillIdList);
        this._selectSkillArgBox.SetObject("UnselectableCombatSkillList", this._unselectableCombatSkillList);
        UIElement.SelectSkill.SetOnInitArgs(this._selectSkillArgBox);
        UIManager.Instance.ShowUI(UIElement.SelectSkill);
    }

    private void OnSelectSkill(sbyte type, short skillTemplateId)
    {
        // Nothing is sent or charged when authority falls short of the current price.
        if (skillTemplateId < -1 || this._authority < this.NeedAuthority)
        {
            return;
        }
        int inheritAttainmentAdiitionRate;
        sbyte b;
        if (type == 0)
        {
            Config.LifeSkillItem lifeSkillItem = Config.LifeSkill.Instance[skillTemplateId];
            b = lifeSkillItem.Type;
            // The configured rate is tripled, and a fully read life skill (read count 5) adds 3
            // more: a rate of 2 gives 6, or 9 when fully read.
            inheritAttainmentAdiitionRate = lifeSkillItem.InheritAttainmentAdiitionRate * 3;
            if (this._lifeSkillReadCountDict[skillTemplateId] == 5)
            {
                inheritAttainmentAdiitionRate += 3;
            }
        }
        else
        {
            Config.CombatSkillItem combatSkillItem = Config.CombatSkill.Instance[skillTemplateId];
            b = combatSkillItem.Type;
            inheritAttainmentAdiitionRate = combatSkillItem.InheritAttainmentAdiitionRate * 3;
            // Combat skills get the same +3 when their active state counts as broken out.
            if (CombatSkillStateHelper.IsBrokenOut(this._combatSkillActiveStateDict[skillTemplateId]))
            {
                inheritAttainmentAdiitionRate += 3;
            }
        }
        // The rate is narrowed to sbyte when the bonus is built.
        SkillQualificationBonus skillQualificationBonus = new SkillQualificationBonus(type, b, (sbyte)inheritAttainmentAdiitionRate, skillTemplateId);
        // The purchase goes to the student chosen in OnClickStudent, found through
        // _selectingSkillCharIndex.
        GameDataBridge.AddMethodCall<int, SkillQualificationBonus>(base.Element.GameDataListenerId, 9, 15, this._studentGroupCharDataList[this._selectingSkillCharIndex].CharacterId, skillQualificationBonus);
        // Local state is updated at once so the cost shown next and the interactable state match
        // the server call just sent. The buy count must rise after the price is read for the
        // subtraction, since NeedAuthority reads the count.
        this._authority -= this.NeedAuthority;
        this._shrineBuyTimes += 1;
        // Adding the bonus locally lets the redraw show the filled slot and move the next-purchase
        // mark one index on.
        this._skillQualificationMonitorList[this._selectingSkillCharIndex].BonusesList.Add(skillQualificationBonus);
        // Every visible row is redrawn, not just the buyer's, because the higher price changes all
        // rows' cost text and interactable state.
        for (int i = 0; i < this._studentGroupCharDataList.Count; i++)
        {
            Refers activeCell = this._studentScroll.GetActiveCell(i);
            if (activeCell != null)
            {
                this.UpdateSkillQualificationBonus(i, activeCell);
            }
        }
    }

    /// <summary>
    /// Purchase count; it drives NeedAuthority and is raised by one after each purchase.
    /// </summary>
    private ushort _shrineBuyTimes;

    private short _taiwuAge;

    /// <summary>
    /// Local authority balance, reduced at once on each purchase and compared against NeedAuthority
    /// for display and clicks.
    /// </summary>
    private int _authority;

    private short _areaId;

    private short _blockId;

    private short _buildingBlockIndex;

    private int _taiwuCharId;

    private readonly List<GroupCharDisplayData> _studentGroupCharDataList = new List<GroupCharDisplayData>();

    private readonly List<AvatarRelatedData> _studentAvatarDataList = new List<AvatarRelatedData>();

    /// <summary>
    /// Index-aligned with the student lists; each monitor's BonusesList holds the two fixed slots
    /// followed by purchased bonuses.
    /// </summary>
    private readonly List<CharacterDataMonitor.SkillQualificationMonitor> _skillQualificationMonitorList = new List<CharacterDataMonitor.SkillQualificationMonitor>();

    /// <summary>
    /// Counts monitor reports; rows draw slot panels only once it equals the monitor count.
    /// </summary>
    private int _updatedQualificationCharCount;

    private InfinityScroll _studentScroll;

    private readonly List<short> _lifeSkillList = new List<short>();

    private readonly List<short> _readPageNotEnoughLifeSkillList = new List<short>();

    private readonly List<short> _unselectableLifeSkillList = new List<short>();

    /// <summary>
    /// Read count per life skill id; a count of 5 earns the extra bonus in OnSelectSkill.
    /// </summary>
    private readonly Dictionary<short, int> _lifeSkillReadCountDict = new Dictionary<short, int>();

    private List<short> _combatSkillIdList = new List<short>();

    private readonly List<short> _practiceNotEnoughCombatSkillList = new List<short>();

    private readonly List<short> _unselectableCombatSkillList = new List<short>();

    /// <summary>
    /// Active state per combat skill id, checked for the broken-out bonus in OnSelectSkill.
    /// </summary>
    private readonly Dictionary<short, ushort> _combatSkillActiveStateDict = new Dictionary<short, ushort>();

    /// <summary>
    /// Row index set when the picker opens, read back when the picker's callback arrives.
    /// </summary>
    private int _selectingSkillCharIndex;

    private readonly ArgumentBox _selectSkillArgBox = new ArgumentBox();

    private DialogCmd _confirmDialogCmd;

    /// <summary>
    /// Reused for each character-menu request and cleared before every use.
    /// </summary>
    private readonly List<int> _charMenuIdList = new List<int>();
}

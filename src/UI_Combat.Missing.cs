/*
 * Resets the combat screen for a new fight and turns each field update of a fighter's combat data
 * into changes on that side's panels. OnInit reads the fight's arguments and puts every per-side
 * value back to a "none" marker; ResetCombat then runs either there or, on the first opening, in
 * Start. HandleCombatCharData finds the side from the team lists and works in two passes: fields
 * that matter for any fighter of a side come first and return, and all other fields are applied
 * only for the fighter in control. When a side's weapon list or assist skills change, it moves
 * which item and skill data is watched. The remaining helpers redraw teammate commands, the neili
 * allocation tip and the locked poison marks.
 */
using System.Collections.Generic;
using System.Text;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.CombatSkill;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;

public partial class UI_Combat : UIBase
{
	/// <summary>
	/// Field ids (SubId1) of the per-character combat data 8/16 that HandleCombatCharData reads; all are in _combatCharSubIds.
	/// </summary>
	private static class CombatCharField
	{
		/// <summary>
		/// These constants are grouped by topic, not by number, and both switches in
		/// HandleCombatCharData use them as case labels, so every value must stay distinct or the
		/// switches no longer compile.
		/// </summary>
		public const uint DefeatMarks = 49, Position = 1, DisplayPosition = 2, PreparingSkill = 18, PerformingSkill = 19;
		public const uint Mobility = 30, SkillMobility = 31, MobilityLevel = 21, MobilityLockEffectCount = 105, NeiliAllocation = 60;
		public const uint JumpPrepareProgress = 77, JumpPreparedDistance = 78, AffectingDefendSkill = 83;
		public const uint AttackPrepareValue = 10, MaxAttackPrepareValue = 11, MaxTrickChange = 12, ChangeTrickCount = 13;
		public const uint Tricks = 16, WeaponList = 14, UsingWeaponIndex = 15, WeaponTricks = 44, TrickIndex = 33;
		public const uint PreparingOtherAction = 34, PrepareOtherActionProgress = 41, PreparingItem = 42, PrepareItemProgress = 43;
		public const uint AttackRange = 17, OldInjuries = 20, OldPoisons = 52, PoisonResists = 53, InjuryAutoHeal = 54, MindMarkTime = 56;
		public const uint FlawCount = 7, FlawTime = 64, AcupointCount = 66, AcupointTime = 65;
		public const uint TeammateCommands = 62, TeammateCommandCanUse = 63, ExecutingTeammateCommand = 67, Visible = 68;
		public const uint ShowTransferInjuryCmd = 69, BossPhase = 85, AssistSkills = 87, ChangingTrick = 35;
		public const uint DefendCommandSkill = 88, AttackCommandWeapon = 89, AttackCommandTrick = 90;
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		// The argument box is expected to carry both "CombatConfig" and "FirstMoveType"; they are
		// read into fields before any other state is reset.
		argsBox.Get("CombatConfig", out _combatConfig);
		argsBox.Get("FirstMoveType", out _firstMoveType);
		_taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		_selfTeam.Clear();
		_enemyTeam.Clear();
		// Ids go back to -1 and positions to int.MinValue, so nothing from the previous fight is
		// taken as this fight's fighter or position.
		_selfCurrCharId = _enemyCurrCharId = -1;
		_selfPos = _enemyPos = _selfDisplayPos = _enemyDisplayPos = int.MinValue;
		_selfWeaponIndex = _enemyWeaponIndex = -1;
		_selfPreparingItem = _enemyPreparingItem = ItemKey.Invalid;
		_selfPreparingSkillId = _enemyPreparingSkillId = _selfPerformingSkillId = _enemyPerformingSkillId = -1;
		_selfPreparingOtherAction = _enemyPreparingOtherAction = -1;
		_selfAffectingDefendSkillId = _enemyAffectingDefendSkillId = -1;
		_selfDefeatMarkInited = _enemyDefeatMarkInited = _selfSkeletonInited = _enemySkeletonInited = false;
		_selfBossConfig = _enemyBossConfig = null;
		_selfAnimalConfig = _enemyAnimalConfig = null;
		_showMercyOption = -1;
		// Uses whatever _combatType is set at this point; SetCombatType works the count out again
		// once the fight's type arrives. For example, a holder width of 230 gives (230 + 10) / 24
		// = 10 marks.
		_maxDefeatMarkCount = (_combatType2MarkHolderWidth[_combatType] + 10) / 24;
		_combatStatus = CombatStatusType.NotInCombat;
		CGet<CanvasGroup>("CombatBeginTips").gameObject.SetActive(true);
		// Preload runs only while _commonAni is still null, which is the screen's first opening.
		if (_commonAni == null)
			Preload();
		// The screen's references are taken in Awake, which runs when it is first activated (after OnInit): the first
		// fight is reset in Start.
		if (_selfSkeletonList != null)
			ResetCombat();
	}

	private void Start()
	{
		ResetCombat();
	}

	/// <summary>
	/// The combat type (8/1) decides how many defeat marks the bars hold (24 units a mark), then the begin tips run.
	/// </summary>
	private void SetCombatType(sbyte combatType)
	{
		// The type is stored and the mark count is worked out before both sides' defeat-mark
		// backgrounds are set up again, so the backgrounds and the begin tips come after the new
		// count.
		_combatType = combatType;
		_maxDefeatMarkCount = (_combatType2MarkHolderWidth[_combatType] + 10) / 24;
		InitDefeatMarkBack(_selfInfoTop);
		InitDefeatMarkBack(_enemyInfoTop);
		InitBeginTips();
	}

	/// <summary>
	/// One field of a fighter's combat data (8/16, SubId0 the character, SubId1 a CombatCharField).
	/// </summary>
	private void HandleCombatCharData(DataUid uid, int valueOffset, RawDataPool dataPool)
	{
		// SubId0 carries the character id. An id found in neither team list is ignored, so an
		// update that arrives for a fighter no longer on either side changes nothing.
		int charId = (int)uid.SubId0;
		bool isAlly = _selfTeam.Contains(charId);
		if (!isAlly && !_enemyTeam.Contains(charId))
			return;
		// The fighter "in control" is the side's current character id. Whether an update counts
		// for that fighter decides which of the two switches below handles it.
		bool isCurr = charId == (isAlly ? _selfCurrCharId : _enemyCurrCharId);
		// Every case in this first switch ends with return, so a field handled here never reaches
		// the fighter-in-control switch below.
		switch ((uint)uid.SubId1)
		{
		case CombatCharField.DisplayPosition:
		{
			int pos = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref pos);
			SetDisplayPosition(charId, isAlly, isCurr, pos);
			return;
		}
		case CombatCharField.Visible:
		{
			bool visible = false;
			Serializer.Deserialize(dataPool, valueOffset, ref visible);
			// Visibility is stored for every fighter, but the teammate skeleton is updated only
			// for a fighter that is not in control of its side.
			_teammateVisisbleDict[charId] = visible;
			if (!isCurr)
				new TeammateVisibilityClosure { teammateSkeleton = GetSkeleton(charId), owner = this, charId = charId }.UpdateTeammateVisibility();
			return;
		}
		case CombatCharField.FlawCount:
		case CombatCharField.AcupointCount:
		{
			byte[] count = null;
			Serializer.Deserialize(dataPool, valueOffset, ref count);
			bool isFlaw = uid.SubId1 == CombatCharField.FlawCount;
			Dictionary<int, byte[]> dict = isFlaw ? _flawCountDict : _acupointCountDict;
			// The previous counts are copied into a list before the dictionary entry is replaced,
			// so the update can compare old and new values. On a fighter's first update the old
			// counts are seven zeros; for example, a new count of [1,0,0,0,0,0,0] is compared
			// against all zeros.
			List<byte> lastCount = new List<byte>(dict.TryGetValue(charId, out byte[] last) ? last : new byte[7]);
			dict[charId] = count;
			if (isFlaw)
				UpdateFlawCount(charId, lastCount);
			else
				UpdateAcupointCount(charId, lastCount);
			return;
		}
		case CombatCharField.TeammateCommands:
		{
			List<sbyte> cmds = null;
			Serializer.Deserialize(dataPool, valueOffset, ref cmds);
			// Each of the five teammate-command fields is stored in its own dictionary, and the
			// fighter's command slot is then redrawn from all of them together.
			_teammateCmdDict[charId] = cmds;
			UpdateTeammateCmd(isAlly, charId);
			return;
		}
		case CombatCharField.TeammateCommandCanUse:
		{
			List<bool> canUse = null;
			Serializer.Deserialize(dataPool, valueOffset, ref canUse);
			_teammateCmdCanUseDict[charId] = canUse;
			UpdateTeammateCmd(isAlly, charId);
			return;
		}
		case CombatCharField.DefendCommandSkill:
		{
			short skillId = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref skillId);
			_defendCmdSkillDict[charId] = skillId;
			UpdateTeammateCmd(isAlly, charId);
			return;
		}
		case CombatCharField.AttackCommandWeapon:
		{
			ItemKey weapon = ItemKey.Invalid;
			Serializer.Deserialize(dataPool, valueOffset, ref weapon);
			_attackCmdWeaponDict[charId] = weapon;
			UpdateTeammateCmd(isAlly, charId);
			return;
		}
		case CombatCharField.AttackCommandTrick:
		{
			sbyte trickType = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref trickType);
			_attackCmdTrickDict[charId] = trickType;
			UpdateTeammateCmd(isAlly, charId);
			return;
		}
		case CombatCharField.ExecutingTeammateCommand:
		{
			sbyte cmdType = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref cmdType);
			// UpdateExecutingTeammateCmd compares with the command kept before and keeps the new one.
			if (!isCurr)
				UpdateExecutingTeammateCmd(isAlly, charId, cmdType);
			else
				_teammateCommandTypeDict[charId] = cmdType;
			return;
		}
		// The guard sends assist-skill updates for a fighter not in control here, where they are
		// only stored. An update for the fighter in control skips this case and is handled in the
		// second switch, which also shows the skills and watches their data.
		case CombatCharField.AssistSkills when !isCurr:
		{
			// Kept for a fighter change (ChangeCombatChar shows them at once); shown and watched once it is in control.
			List<short> skills = null;
			Serializer.Deserialize(dataPool, valueOffset, ref skills);
			_assistSkillDict[charId] = skills;
			return;
		}
		}
		// The rest describes the fighter in control of its side.
		if (!isCurr)
			return;
		// From here on every field applies only to the fighter in control, so each case writes the
		// side's single set of _self or _enemy fields.
		switch ((uint)uid.SubId1)
		{
		case CombatCharField.Position:
		{
			int pos = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref pos);
			SetPosition(isAlly, pos);
			break;
		}
		case CombatCharField.DefeatMarks:
		{
			DefeatMarkCollection marks = new DefeatMarkCollection();
			Serializer.Deserialize(dataPool, valueOffset, ref marks);
			UpdateDefeatMarks(isAlly, marks);
			break;
		}
		case CombatCharField.PreparingSkill:
		case CombatCharField.PerformingSkill:
		{
			short skillId = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref skillId);
			if (uid.SubId1 == CombatCharField.PreparingSkill)
				SetPreparingSkill(isAlly, skillId);
			else
				SetPerformingSkill(isAlly, skillId);
			break;
		}
		case CombatCharField.Mobility:
		case CombatCharField.SkillMobility:
		case CombatCharField.MobilityLockEffectCount:
		{
			short value = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref value);
			if (uid.SubId1 == CombatCharField.Mobility)
			{
				// The bar's fill is the current value divided by the side's maximum, and a maximum
				// of 0 gives an empty bar instead of a division by zero. For example, 300 of 600
				// gives a fill of 0.5 and the tip text "300 / 600".
				if (isAlly) _selfMobility = value; else _enemyMobility = value;
				short max = isAlly ? _selfMaxMobility : _enemyMaxMobility;
				CImage bar = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<CImage>("MobilityBar");
				bar.fillAmount = max > 0 ? (float)value / max : 0f;
				bar.GetComponent<MouseTipDisplayer>().PresetParam[0] = LocalStringManager.GetFormat(644, $"{value} / {max}");
			}
			else if (uid.SubId1 == CombatCharField.SkillMobility)
			{
				if (isAlly) _selfSkillMobility = value; else _enemySkillMobility = value;
			}
			else if (isAlly) _selfMobilityLockEffectCount = value;
			else _enemyMobilityLockEffectCount = value;
			// Mobility, skill mobility and the lock-effect count each feed UpdateMobilityLock, so
			// it runs after any one of the three changes.
			UpdateMobilityLock(isAlly);
			break;
		}
		case CombatCharField.MobilityLevel:
		{
			byte level = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref level);
			if (isAlly) _selfMobilityLevel = level; else _enemyMobilityLevel = level;
			(isAlly ? _selfInfoChar : _enemyInfoChar).CGet<CImage>("MobilityBar").SetSprite(_mobilityLevelSprite[Mathf.Clamp(level, 0, _mobilityLevelSprite.Length - 1)]);
			break;
		}
		case CombatCharField.NeiliAllocation:
		{
			NeiliAllocation allocation = default;
			Serializer.Deserialize(dataPool, valueOffset, ref allocation);
			if (isAlly) _selfNeiliAllocation = allocation; else _enemyNeiliAllocation = allocation;
			UpdateNeiliTypeAndAllocationTips(isAlly);
			break;
		}
		case CombatCharField.JumpPrepareProgress:
		case CombatCharField.JumpPreparedDistance:
		{
			sbyte value = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref value);
			if (uid.SubId1 == CombatCharField.JumpPrepareProgress)
			{
				if (isAlly) _selfJumpPrepareProgress = value; else _enemyJumpPrepareProgress = value;
			}
			else if (isAlly) _selfJumpPreparedDistance = value;
			else _enemyJumpPreparedDistance = value;
			UpdateJumpPrepare(isAlly);
			break;
		}
		case CombatCharField.AffectingDefendSkill:
		{
			short skillId = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref skillId);
			if (isAlly) _selfAffectingDefendSkillId = skillId; else _enemyAffectingDefendSkillId = skillId;
			Refers defendRefers = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("AffectingDefendSkill");
			// A negative id means no defend skill is active: the fighter's defend particle is
			// destroyed and the panel is hidden.
			if (skillId >= 0)
				UpdateAffectingDefendSkill(defendRefers, charId, skillId);
			else
			{
				DestroyDefendSkillParticle(charId);
				defendRefers.gameObject.SetActive(false);
			}
			break;
		}
		case CombatCharField.AttackPrepareValue:
		case CombatCharField.MaxAttackPrepareValue:
		case CombatCharField.ChangeTrickCount:
		{
			short value = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref value);
			if (uid.SubId1 == CombatCharField.AttackPrepareValue)
			{
				if (isAlly) _selfAttackPrepareValue = value; else _enemyAttackPrepareValue = value;
			}
			else if (uid.SubId1 == CombatCharField.MaxAttackPrepareValue)
			{
				if (isAlly) _selfMaxAttackPrepareValue = value; else _enemyMaxAttackPrepareValue = value;
			}
			else if (isAlly) _selfChangeTrickCount = value;
			else _enemyChangeTrickCount = value;
			// The attack marks depend on all three values, so they are redrawn whenever any one of
			// them changes.
			UpdateAttackMarks(isAlly);
			break;
		}
		case CombatCharField.MaxTrickChange:
		{
			sbyte value = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref value);
			UpdateMaxTrickCount(isAlly, value);
			break;
		}
		case CombatCharField.Tricks:
		{
			TrickCollection tricks = new TrickCollection();
			Serializer.Deserialize(dataPool, valueOffset, ref tricks);
			// A null trick map is treated as empty. Copying it into a SortedDictionary hands the
			// tricks on ordered by key.
			RefreshTrickCollection(isAlly, new SortedDictionary<int, sbyte>(tricks.Tricks ?? new Dictionary<int, sbyte>()));
			break;
		}
		case CombatCharField.WeaponList:
		{
			ItemKey[] weapons = null;
			Serializer.Deserialize(dataPool, valueOffset, ref weapons);
			// The weapons' own data (8/7 ours, 8/8 the enemy's) is watched while they are the side's: usable, durability,
			// inner ratio, cooldowns.
			ushort weaponDataId = (ushort)(isAlly ? 7 : 8);
			// The data of the old weapons stops being watched before the list is replaced. A side
			// that has no list yet is treated as having an empty one.
			foreach (ItemKey weapon in (isAlly ? _selfWeaponList : _enemyWeaponList) ?? new ItemKey[0])
				RemoveMonitorFieldId(8, weaponDataId, (ulong)weapon);
			if (isAlly) _selfWeaponList = weapons; else _enemyWeaponList = weapons;
			// At most three weapon slots are drawn; weapons past the third get no slot.
			for (int i = 0; i < weapons.Length && i < 3; i++)
			{
				UpdateWeaponSlot(isAlly, i, weapons[i]);
				// The slot's tip shows the weapon's item data (from the fighter's equipment), whose durability
				// HandleCombatWeaponData keeps up to date.
				ItemKey key = weapons[i];
				// The tip uses the weapon's entry from the fighter's stored equipment. If no entry
				// is found, it gets display data that holds only the key.
				ItemDisplayData itemData = _charEquipmentDataDict.TryGetValue(charId, out List<ItemDisplayData> equipment) ? equipment.Find(data => data.Key.Equals(key)) : null;
				(isAlly ? _selfWeaponHolder : _enemyWeaponHolder).GetChild(i).GetComponent<MouseTipDisplayer>().RuntimeParam = EasyPool.Get<ArgumentBox>().SetObject("ItemData", itemData ?? new ItemDisplayData { Key = key });
			}
			// Fields 2 to 6 are watched for every weapon in the new list, including any past the
			// three drawn slots.
			foreach (ItemKey weapon in weapons)
				AppendMonitorFieldId(new MonitorDataField(8, weaponDataId, (ulong)weapon, new uint[] { 2, 3, 4, 5, 6 }));
			break;
		}
		case CombatCharField.UsingWeaponIndex:
		{
			int index = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref index);
			SetUsingWeaponIndex(isAlly, index);
			break;
		}
		case CombatCharField.WeaponTricks:
		{
			sbyte[] tricks = null;
			Serializer.Deserialize(dataPool, valueOffset, ref tricks);
			RefreshTrickPanel(isAlly, tricks);
			break;
		}
		case CombatCharField.TrickIndex:
		{
			int index = -1;
			Serializer.Deserialize(dataPool, valueOffset, ref index);
			SetCurrTrickIndex(isAlly, index);
			break;
		}
		case CombatCharField.PreparingOtherAction:
		case CombatCharField.PrepareOtherActionProgress:
		{
			sbyte value = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref value);
			if (uid.SubId1 == CombatCharField.PreparingOtherAction)
			{
				if (isAlly) _selfPreparingOtherAction = value; else _enemyPreparingOtherAction = value;
			}
			else if (isAlly) _selfPrepareOtherActionProgress = (byte)value;
			else _enemyPrepareOtherActionProgress = (byte)value;
			UpdateOtherActionPrepare(isAlly);
			break;
		}
		case CombatCharField.PreparingItem:
		{
			ItemKey item = ItemKey.Invalid;
			Serializer.Deserialize(dataPool, valueOffset, ref item);
			if (isAlly) _selfPreparingItem = item; else _enemyPreparingItem = item;
			UpdateUseItemPrepare(isAlly);
			break;
		}
		case CombatCharField.PrepareItemProgress:
		{
			byte progress = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref progress);
			if (isAlly) _selfPrepareItemProgress = progress; else _enemyPrepareItemProgress = progress;
			UpdateUseItemPrepare(isAlly);
			break;
		}
		case CombatCharField.AttackRange:
		{
			OuterAndInnerShorts range = default;
			Serializer.Deserialize(dataPool, valueOffset, ref range);
			if (isAlly) _selfAttackRange = range; else _enemyAttackRange = range;
			UpdateAttackRange(isAlly);
			break;
		}
		case CombatCharField.OldInjuries:
		{
			Injuries injuries = default;
			Serializer.Deserialize(dataPool, valueOffset, ref injuries);
			if (isAlly) _selfOldInjuries = injuries; else _enemyOldInjuries = injuries;
			UpdateInjuryMarksLock(isAlly);
			break;
		}
		case CombatCharField.OldPoisons:
		case CombatCharField.PoisonResists:
		{
			PoisonInts poisons = default;
			Serializer.Deserialize(dataPool, valueOffset, ref poisons);
			if (uid.SubId1 == CombatCharField.OldPoisons)
			{
				if (isAlly) _selfOldPoisons = poisons; else _enemyOldPoisons = poisons;
				// Only old poisons change which marks are locked. Poison resists are stored here
				// without redrawing anything.
				UpdatePoisonMarksLock(isAlly);
			}
			else if (isAlly) _selfPoisonResists = poisons;
			else _enemyPoisonResists = poisons;
			break;
		}
		case CombatCharField.InjuryAutoHeal:
		{
			InjuryAutoHealCollection autoHeal = new InjuryAutoHealCollection();
			Serializer.Deserialize(dataPool, valueOffset, ref autoHeal);
			UpdateInjuryAutoHealProgress(isAlly, autoHeal);
			break;
		}
		case CombatCharField.MindMarkTime:
		{
			MindMarkList markList = new MindMarkList();
			Serializer.Deserialize(dataPool, valueOffset, ref markList);
			UpdateMindMarkTime(isAlly, markList);
			break;
		}
		case CombatCharField.FlawTime:
		case CombatCharField.AcupointTime:
		{
			FlawOrAcupointCollection times = new FlawOrAcupointCollection();
			Serializer.Deserialize(dataPool, valueOffset, ref times);
			if (uid.SubId1 == CombatCharField.FlawTime)
			{
				_flawTimeDict[charId] = times;
				UpdateFlawTime(charId, isAlly);
			}
			else
			{
				_acupointTimeDict[charId] = times;
				UpdateAcupointTime(charId, isAlly);
			}
			break;
		}
		case CombatCharField.ChangingTrick:
		{
			bool changing = false;
			Serializer.Deserialize(dataPool, valueOffset, ref changing);
			// Only our own side redraws anything when its changing-trick state changes; the
			// enemy's state is stored only.
			if (isAlly)
			{
				_selfChangingTrick = changing;
				UpdateChangingTrick();
			}
			else
				_enemyChangingTrick = changing;
			break;
		}
		case CombatCharField.ShowTransferInjuryCmd:
		{
			bool show = false;
			Serializer.Deserialize(dataPool, valueOffset, ref show);
			// The flag is stored for later use, and nothing is redrawn here.
			if (isAlly) _selfShowTransferInjuryCmd = show; else _enemyShowTransferInjuryCmd = show;
			break;
		}
		case CombatCharField.BossPhase:
		{
			sbyte phase = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref phase);
			// The boss phase is stored only, and nothing is redrawn here.
			if (isAlly) _selfBossPhase = phase; else _enemyBossPhase = phase;
			break;
		}
		case CombatCharField.AssistSkills:
		{
			List<short> skills = null;
			Serializer.Deserialize(dataPool, valueOffset, ref skills);
			// The assist skills' data (8/10 ours, 8/11 the enemy's) is watched while they are shown: cooldowns, constant
			// effect, activation.
			ushort skillDataId = (ushort)(isAlly ? 10 : 11);
			// Skill data is stopped being watched for the assist skills stored before for this
			// fighter, whether they came from this case or from the earlier case for fighters not
			// in control.
			if (_assistSkillDict.TryGetValue(charId, out List<short> shownSkills))
				foreach (short skillId in shownSkills)
					RemoveMonitorFieldId(8, skillDataId, (ulong)new CombatSkillKey(charId, skillId));
			_assistSkillDict[charId] = skills;
			UpdateAssistSkillList(isAlly);
			foreach (short skillId in skills)
				AppendMonitorFieldId(new MonitorDataField(8, skillDataId, (ulong)new CombatSkillKey(charId, skillId), new uint[] { 2, 3, 4, 5 }));
			break;
		}
		}
	}

	/// <summary>
	/// A teammate's command buttons in its slot of the side's teammate holder (team index 1 is slot 0).
	/// </summary>
	private void UpdateTeammateCmd(bool isAlly, int teammateId)
	{
		// Team index 0 has no slot, and a fighter not in the team gives IndexOf -1, or slot -2.
		// Both are rejected by the range check. For example, team [A, B, C] puts C at index 2,
		// which is slot 1.
		int slot = (isAlly ? _selfTeam : _enemyTeam).IndexOf(teammateId) - 1;
		RectTransform holder = isAlly ? _selfTeammateHolder : _enemyTeammateHolder;
		if (slot < 0 || slot >= holder.childCount)
			return;
		UpdateTeammateCmdShow(teammateId, holder.GetChild(slot).GetComponent<Refers>().CGet<RectTransform>("CommandHolder"));
	}

	/// <summary>
	/// The neili type name and the four allocation values (attack, agile, defense, assist) of the side's fighter.
	/// </summary>
	private unsafe void UpdateNeiliTypeAndAllocationTips(bool isAlly)
	{
		int charId = isAlly ? _selfCurrCharId : _enemyCurrCharId;
		NeiliAllocation allocation = isAlly ? _selfNeiliAllocation : _enemyNeiliAllocation;
		Refers neiliRefers = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("NeiliAllocation");
		// The pooled builder is cleared before use, because it may still hold text from its last
		// user. It is returned to the pool once its text has been taken.
		StringBuilder builder = EasyPool.Get<StringBuilder>();
		builder.Clear();
		// The type name is added only when the fighter's neili type is known and not negative.
		// Each allocation value then goes on its own line, colored the same as its Value label.
		if (_neiliTypeDict.TryGetValue(charId, out sbyte neiliType) && neiliType >= 0)
			builder.Append(Config.NeiliType.Instance[neiliType].Name);
		for (int i = 0; i < NeiliAllocationType.Count; i++)
		{
			string value = allocation.Items[i].ToString();
			neiliRefers.CGet<TextMeshProUGUI>($"Value{i}").text = value.SetColor(_neiliAllocationFontColor[i]);
			builder.Append('\n').Append(value.SetColor(_neiliAllocationFontColor[i]));
		}
		neiliRefers.GetComponent<MouseTipDisplayer>().PresetParam[0] = builder.ToString();
		EasyPool.Free(builder);
	}

	/// <summary>
	/// Like UpdateInjuryMarksLock for poison marks (key type 4): per poison type, the first N marks, N the side's old poison
	/// count of that type, use the locked sprite.
	/// </summary>
	private unsafe void UpdatePoisonMarksLock(bool isAlly)
	{
		// Nothing is drawn until the side's defeat marks have been set up, because the mark
		// objects below come from them.
		if (!(isAlly ? _selfDefeatMarkInited : _enemyDefeatMarkInited))
			return;
		PoisonInts oldPoisons = isAlly ? _selfOldPoisons : _enemyOldPoisons;
		SortedDictionary<int, List<RectTransform>> markObjs = isAlly ? _selfDefeatMarkObjs : _enemyDefeatMarkObjs;
		for (sbyte type = 0; type < 6; type++)
		{
			// Poison types that have no marks in the bar are skipped.
			if (!markObjs.TryGetValue(GetDefeatMarkKey(4, type, 0), out List<RectTransform> objs))
				continue;
			// The locked count is clamped to the marks there are. For example, an old poison count
			// of 5 with 3 marks locks all 3, and a negative count locks none.
			int lockedCount = Mathf.Clamp(oldPoisons.Items[type], 0, objs.Count);
			for (int i = 0; i < objs.Count; i++)
				objs[i].GetComponent<Refers>().CGet<CImage>("Countdown").SetSprite(GetBarMarkSprite(4, type, 0, i < lockedCount));
		}
	}
}

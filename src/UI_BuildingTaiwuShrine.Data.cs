/*
 * Turns the shrine's game-data notifications into the lists that the student cells read. A
 * shrine-data reply rebuilds the character id list and asks for those characters' group data. That
 * reply separates the player's entry from the students and hooks one qualification monitor per
 * student. The cells are redrawn only after every monitor has reported. Changes to the player's
 * resources, life skills and combat skills update the authority and the lists of skills not yet
 * read or practised enough; the combat skills need a further request for their display data.
 */
using System.Collections.Generic;
using CharacterDataMonitor;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.CombatSkill;
using GameData.GameDataBridge;
using GameData.Serializer;

/// <summary>
/// The shrine's data: (9,14) lists the shrine's people (the player first: the authority the shrine
/// adds; then the students), whose group data comes from (4,47); each student's bonuses from its
/// qualification monitor. The shrine's purchase count (9,24) and the player's authority (resource
/// 7), learned life skills (29) and combat skills (60, with their state from (7,0)) are monitored.
/// </summary>
[UIRegister("TaiwuShrine")]
public partial class UI_BuildingTaiwuShrine
{
	private const int AuthorityResourceType = 7;
	/// <summary>
	/// Life skills with fewer read pages than this go on the not-enough list: 2 pages read is
	/// listed, 3 is not.
	/// </summary>
	private const int RequiredReadPages = 3;
	/// <summary>
	/// Combat skills below this practice level go on the not-enough list: 99 is listed, 100 is not.
	/// </summary>
	private const int RequiredPracticeLevel = 100;

	private readonly List<int> _shrineCharIds = new List<int>();
	private int _addAuthority;

	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			int offset = notification.ValueOffset;
			if (notification.Type == NotificationType.MethodReturn)
			{
				if (notification.DomainId == 9 && notification.MethodId == 14)
					OnShrineData(wrapper, offset);
				else if (notification.DomainId == 4 && notification.MethodId == 47)
					OnGroupData(wrapper, offset);
				else if (notification.DomainId == 7 && notification.MethodId == 0)
					OnCombatSkillData(wrapper, offset);
				// Method replies end here, so they never reach the data-modification checks below.
				continue;
			}
			if (notification.Type != NotificationType.DataModification)
				continue;
			DataUid uid = notification.Uid;
			if (uid.DomainId == 9 && uid.DataId == 24)
			{
				Serializer.Deserialize(wrapper.DataPool, offset, ref _shrineBuyTimes);
				RefreshStudents();
			}
			else if (uid.DomainId == 4 && uid.DataId == 0 && (int)uid.SubId0 == _taiwuCharId)
				OnTaiwuData(wrapper, offset, uid.SubId1);
		}
	}

	private void OnShrineData(NotificationWrapper wrapper, int offset)
	{
		List<TaiwuShrineDisplayData> shrineData = null;
		Serializer.Deserialize(wrapper.DataPool, offset, ref shrineData);
		_shrineCharIds.Clear();
		// Reset before the loop, so a reply without the player adds no authority; ids are kept
		// unique as they are added.
		_addAuthority = 0;
		if (shrineData != null)
			foreach (TaiwuShrineDisplayData data in shrineData)
			{
				if (data.CharacterId == _taiwuCharId)
					_addAuthority = data.Authority;
				if (!_shrineCharIds.Contains(data.CharacterId))
					_shrineCharIds.Add(data.CharacterId);
			}
		// If the reply lacks the player, they are inserted at the front, so the group-data request
		// below also returns their entry.
		if (!_shrineCharIds.Contains(_taiwuCharId))
			_shrineCharIds.Insert(0, _taiwuCharId);
		// The reply comes back as a (4,47) method return and is handled by OnGroupData, which
		// reads the _addAuthority set above.
		GameDataBridge.AddMethodCall(base.Element.GameDataListenerId, 4, 47, _shrineCharIds);
	}

	private void OnGroupData(NotificationWrapper wrapper, int offset)
	{
		List<GroupCharDisplayData> groupData = null;
		Serializer.Deserialize(wrapper.DataPool, offset, ref groupData);
		// Old monitors lose this listener before the list is cleared, so monitors from an earlier
		// reply stop calling back into this screen.
		foreach (SkillQualificationMonitor monitor in _skillQualificationMonitorList)
			monitor.RemoveQualificationBonusListener(OnQualificationBonusUpdate);
		_studentGroupCharDataList.Clear();
		_studentAvatarDataList.Clear();
		_skillQualificationMonitorList.Clear();
		// Counts the monitors that have reported; RefreshStudents redraws nothing until this
		// reaches the monitor count.
		_updatedQualificationCharCount = 0;
		if (groupData != null)
			foreach (GroupCharDisplayData data in groupData)
			{
				if (data.CharacterId == _taiwuCharId)
				{
					InitTaiwuInfo(data, data.AvatarRelatedData, _addAuthority);
					continue;
				}
				_studentGroupCharDataList.Add(data);
				_studentAvatarDataList.Add(data.AvatarRelatedData);
				_skillQualificationMonitorList.Add(SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<SkillQualificationMonitor>(data.CharacterId, MonitorType.SkillQualificationBonuses, false));
			}
		_studentScroll.UpdateData(_studentGroupCharDataList.Count);
		// With no students, no monitor will report, so the screen is shown at once.
		if (_skillQualificationMonitorList.Count == 0)
		{
			base.Element.ShowAfterRefresh();
			return;
		}
		// Loops over a copy of the list; a monitor that is already initialised is refreshed right
		// away.
		foreach (SkillQualificationMonitor monitor in _skillQualificationMonitorList.ToArray())
		{
			monitor.AddQualificationBonusListener(OnQualificationBonusUpdate);
			if (monitor.Init)
				monitor.Refresh();
		}
	}

	private void OnTaiwuData(NotificationWrapper wrapper, int offset, uint fieldId)
	{
		switch (fieldId)
		{
			case 34:
			{
				ResourceInts resources = default;
				Serializer.Deserialize(wrapper.DataPool, offset, ref resources);
				_authority = resources.Get(AuthorityResourceType);
				RefreshStudents();
				break;
			}
			case 29:
			{
				List<LifeSkillItem> learned = null;
				Serializer.Deserialize(wrapper.DataPool, offset, ref learned);
				_lifeSkillList.Clear();
				_readPageNotEnoughLifeSkillList.Clear();
				_lifeSkillReadCountDict.Clear();
				if (learned != null)
					foreach (LifeSkillItem item in learned)
					{
						int readPages = item.GetReadPagesCount();
						_lifeSkillList.Add(item.SkillTemplateId);
						_lifeSkillReadCountDict[item.SkillTemplateId] = readPages;
						if (readPages < RequiredReadPages)
							_readPageNotEnoughLifeSkillList.Add(item.SkillTemplateId);
					}
				break;
			}
			case 60:
			{
				List<short> learned = null;
				Serializer.Deserialize(wrapper.DataPool, offset, ref learned);
				// A null list becomes an empty one, and the skill display request (7,0) is sent
				// with it; its reply goes to OnCombatSkillData.
				_combatSkillIdList = learned ?? new List<short>();
				GameDataBridge.AddMethodCall(base.Element.GameDataListenerId, 7, 0, _taiwuCharId, _combatSkillIdList);
				break;
			}
		}
	}

	private void OnCombatSkillData(NotificationWrapper wrapper, int offset)
	{
		List<CombatSkillDisplayData> skills = null;
		Serializer.Deserialize(wrapper.DataPool, offset, ref skills);
		// Both collections are cleared before the null check, so a null reply leaves them empty.
		_practiceNotEnoughCombatSkillList.Clear();
		_combatSkillActiveStateDict.Clear();
		if (skills == null)
			return;
		foreach (CombatSkillDisplayData skill in skills)
		{
			_combatSkillActiveStateDict[skill.TemplateId] = skill.ActivationState;
			if (skill.PracticeLevel < RequiredPracticeLevel)
				_practiceNotEnoughCombatSkillList.Add(skill.TemplateId);
		}
	}

	/// <summary>
	/// The price and authority are shared by every student, so all visible cells are redrawn.
	/// </summary>
	private void RefreshStudents()
	{
		// Waits until every student has a monitor and each monitor has reported: with 3 students
		// and 2 reports, it returns without drawing.
		if (_skillQualificationMonitorList.Count != _studentGroupCharDataList.Count || _updatedQualificationCharCount < _skillQualificationMonitorList.Count)
			return;
		for (int i = 0; i < _studentGroupCharDataList.Count; i++)
		{
			Refers cell = _studentScroll.GetActiveCell(i);
			if (cell != null)
				UpdateSkillQualificationBonus(i, cell);
		}
	}

	/// <summary>
	/// The tips of a character's behaviour, happiness and fame marks.
	/// </summary>
	private void UpdateSkillTips(Refers refers, GroupCharDisplayData groupCharData)
	{
		SetTip(refers, "Behavior", CommonUtils.GetBehaviorString(groupCharData.BehaviorType));
		SetTip(refers, "Happiness", CommonUtils.GetHappinessString(HappinessType.GetHappinessType(groupCharData.Happiness)));
		SetTip(refers, "Fame", CommonUtils.GetFameString(FameType.GetFameType(groupCharData.Fame)));
	}

	private static void SetTip(Refers refers, string part, string content)
	{
		MouseTipDisplayer tip = refers.CGet<MouseTipDisplayer>(part);
		if (tip == null)
			return;
		// Makes sure slot 0 exists; any further preset entries are left as they are.
		if (tip.PresetParam == null || tip.PresetParam.Length == 0)
			tip.PresetParam = new string[1];
		tip.PresetParam[0] = content;
	}
}

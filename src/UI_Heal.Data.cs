/*
 * Routes the game-data notifications of the healing screen into per-character dictionaries, then
 * redraws the chosen doctor and patient. Method replies bring the heal counts, display data and
 * treatment costs, and changes to character data bring attainments, resources, injuries and
 * poisons. After most updates RefreshSelection redraws the info panels and both heal buttons, but
 * only while both scroll selections point inside their lists. Heal-count replies carry no doctor
 * id, so they are matched to doctors through a queue in reply order.
 */
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using TMPro;
using UICommon.Character;

/// <summary>
/// The replies of the healing screen: each doctor's treatments left this month (4/84, answered in
/// the order asked), the characters' display data (4/38), the treatment costs (2/16 injury, 2/18
/// poison: herbs, money, and a third value that is 0 when the treatment does nothing), and the
/// monitored attainments, herbs, money, injuries and poisons.
/// </summary>
public partial class UI_Heal
{
	private const sbyte HerbResourceType = 5;
	private const sbyte MoneyResourceType = 6;
	private const int MedicineLifeSkillType = 8;
	private const int ToxicologyLifeSkillType = 9;

	/// <summary>
	/// Doctor ids still waiting for a heal-count reply; each reply takes the id at the front.
	/// </summary>
	private readonly Queue<int> _healCountRequests = new Queue<int>();

	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type == NotificationType.DataModification)
				OnCharacterData(wrapper, notification);
			else if (notification.Type == NotificationType.MethodReturn)
				OnMethodReturn(wrapper, notification);
		}
	}

	private void OnMethodReturn(NotificationWrapper wrapper, Notification notification)
	{
		if (notification.DomainId == 4 && notification.MethodId == 84)
		{
			// An empty queue is refilled from _doctorList, so replies are taken to come back in
			// list order: with doctors [7, 12] the first reply goes to 7, the second to 12, and a
			// third refills the queue and goes to 7 again.
			if (_healCountRequests.Count == 0)
				FillHealCountRequests();
			int doctorId = _healCountRequests.Dequeue();
			(int, int) counts = (0, 0);
			Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref counts);
			_doctorHealCountDict[doctorId] = ((sbyte)counts.Item1, (sbyte)counts.Item2);
			RefreshSelection();
		}
		else if (notification.DomainId == 4 && notification.MethodId == 38)
		{
			List<CharacterDisplayData> list = null;
			Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref list);
			if (list != null)
				foreach (CharacterDisplayData displayData in list)
					_displayDataDict[displayData.CharacterId] = displayData;
			// The scrolls are sized only once display data has arrived, so rows can show their
			// characters; index 0 is selected only when both lists have entries.
			_doctorScroll.UpdateData(_doctorList.Count);
			_patientScroll.UpdateData(_patientList.Count);
			if (_doctorList.Count > 0 && _patientList.Count > 0)
			{
				_doctorScroll.SelectedTogKey = 0;
				_patientScroll.SelectedTogKey = 0;
				_doctorTogGroup.Set(0);
				_patientTogGroup.Set(0);
			}
			Element.ShowAfterRefresh();
		}
		else if (notification.DomainId == 2 && (notification.MethodId == 16 || notification.MethodId == 18))
		{
			(int, int, int) cost = (0, 0, 0);
			Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref cost);
			// Both cost replies have the same shape and the method id picks the field; the button
			// is redrawn only with a valid selection, because the redraw reads the selected ids.
			if (notification.MethodId == 16)
			{
				_healInjuryCost = cost;
				if (HasSelection())
					UpdateHealInjuryBtn();
			}
			else
			{
				_healPoisonCost = cost;
				if (HasSelection())
					UpdateHealPoisonBtn();
			}
		}
	}

	private void OnCharacterData(NotificationWrapper wrapper, Notification notification)
	{
		DataUid uid = notification.Uid;
		// Only character data counts here: SubId0 is the character and SubId1 picks the field.
		if (uid.DomainId != 4 || uid.DataId != 0)
			return;
		int charId = (int)uid.SubId0;
		int offset = notification.ValueOffset;
		switch (uid.SubId1)
		{
			case 98:
			{
				LifeSkillShorts attainments = default;
				Serializer.Deserialize(wrapper.DataPool, offset, ref attainments);
				_doctorAttainmentDict[charId] = (attainments.Get(MedicineLifeSkillType), attainments.Get(ToxicologyLifeSkillType));
				_doctorScroll.ReRender();
				break;
			}
			case 34:
			{
				ResourceInts resources = default;
				Serializer.Deserialize(wrapper.DataPool, offset, ref resources);
				// One resource update can fill both dictionaries, herbs for a doctor and money for
				// a patient or the Taiwu.
				if (_doctorList.Contains(charId))
					_doctorHerbDict[charId] = resources.Get(HerbResourceType);
				if (_patientList.Contains(charId) || charId == _taiwuCharId)
					_patientMoneyDict[charId] = resources.Get(MoneyResourceType);
				break;
			}
			case 26:
			{
				Injuries injuries = default;
				Serializer.Deserialize(wrapper.DataPool, offset, ref injuries);
				_patientInjuryDict[charId] = injuries;
				break;
			}
			case 44:
			{
				PoisonInts poisons = default;
				Serializer.Deserialize(wrapper.DataPool, offset, ref poisons);
				_patientPoisonDict[charId] = poisons;
				break;
			}
			default:
				// Other fields leave without a refresh.
				return;
		}
		RefreshSelection();
	}

	private void FillHealCountRequests()
	{
		foreach (int doctorId in _doctorList)
			_healCountRequests.Enqueue(doctorId);
	}

	private bool HasSelection()
	{
		// A key of -1, or one past the end after a list shrinks, fails this check.
		return _doctorScroll.SelectedTogKey >= 0 && _doctorScroll.SelectedTogKey < _doctorList.Count
			&& _patientScroll.SelectedTogKey >= 0 && _patientScroll.SelectedTogKey < _patientList.Count;
	}

	private void RefreshSelection()
	{
		if (!HasSelection())
			return;
		int doctorId = _doctorList[_doctorScroll.SelectedTogKey];
		int patientId = _patientList[_patientScroll.SelectedTogKey];
		// Doctor info waits for both display data and heal counts, and patient info only for
		// display data; the buttons are redrawn either way.
		if (_displayDataDict.ContainsKey(doctorId) && _doctorHealCountDict.ContainsKey(doctorId))
			UpdateDoctorInfo();
		if (_displayDataDict.ContainsKey(patientId))
			UpdatePatientInfo();
		UpdateHealInjuryBtn();
		UpdateHealPoisonBtn();
	}

	private void OnRenderPatient(int index, Refers charRefers)
	{
		int charId = _patientList[index];
		SelectableCharacterLongItem item = charRefers.GetComponent<SelectableCharacterLongItem>();
		item.ShowFavor = false;
		item.ShowHappiness = false;
		item.CharacterId = charId;
	}
}

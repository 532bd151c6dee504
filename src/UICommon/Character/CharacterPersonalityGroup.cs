/*
 * Shows each personality value of the character as a number and a bar fill in its own row of the
 * group. Rows are found by name, Personality_0, Personality_1 and so on, and a row missing from
 * the group is skipped. Filling walks the monitor's array, so the number of rows written follows
 * its length. The personalities listener refills all of them when the values change.
 */
using CharacterDataMonitor;
using TMPro;
using UnityEngine;

namespace UICommon.Character
{
	/// <summary>
	/// The character's personality values, one row a personality type ("Personality_0".. under "PersonalityGroup"):
	/// the value as text and as a filled bar.
	/// </summary>
	public class CharacterPersonalityGroup : CharacterUIElement
	{
		private const float MaxValue = 100f;

		private readonly Refers _group;

		public CharacterPersonalityGroup(Refers view)
		{
			_group = view.CGet<Refers>("PersonalityGroup");
		}

		private PersonalityMonitor Monitor => GetMonitor<PersonalityMonitor>();

		internal override void BindEvent()
		{
			Monitor?.AddPersonalitiesListener(FillElement);
		}

		public override void UnbindEvent()
		{
			Monitor?.RemovePersonalitiesListener(FillElement);
		}

		public override void FillElement()
		{
			PersonalityMonitor monitor = Monitor;
			if (monitor == null || _group == null)
			{
				ResetToEmpty();
				return;
			}
			// Fill is the value over 100, clamped to 0..1 in Show; for example, 45 gives 0.45 and
			// 130 gives a full bar.
			for (int i = 0; i < monitor.Personalities.Length; i++)
				Show(i, monitor.Personalities[i].ToString(), monitor.Personalities[i] / MaxValue);
		}

		public override void ResetToEmpty()
		{
			if (_group == null)
				return;
			for (int i = 0; i < 7; i++)
				Show(i, "-", 0f);
		}

		private void Show(int type, string text, float fill)
		{
			Refers row = _group.CGet<Refers>($"Personality_{type}");
			if (row == null)
				return;
			TextMeshProUGUI value = row.CGet<TextMeshProUGUI>("Value");
			if (value != null)
				value.text = text;
			CImage bar = row.CGet<CImage>("Bar");
			if (bar != null)
				bar.fillAmount = Mathf.Clamp01(fill);
		}

		public override MonitorDataItemBase GetMonitorItem(int charId)
		{
			return GetMonitorItem<PersonalityMonitor>(charId, MonitorType.Personality);
		}
	}
}

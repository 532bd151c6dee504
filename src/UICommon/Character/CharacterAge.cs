/*
 * Shows a character's age, birth month, five-elements icon and tip data, all taken from the
 * AgeHealthMonitor. Each of the two monitor events refills the whole element. With the age-only
 * constructor, the birth text, icon and tip stay null and are skipped. ResetToEmpty clears only
 * the texts.
 */
using System;
using CharacterDataMonitor;
using TMPro;

namespace UICommon.Character
{
	/// <summary>
	/// The character's age, and its birth month with the month's five-elements icon and tip.
	/// </summary>
	public class CharacterAge : CharacterUIElement
	{
		private readonly TextMeshProUGUI _ageText;
		private readonly TextMeshProUGUI _birthInfo;
		private readonly CImage _icon;
		private readonly MouseTipDisplayer _mouseTip;

		/// <summary>
		/// The age text from (birth month, display age); by default "N years", "-" for templates that hide age.
		/// </summary>
		public Func<sbyte, short, string> GetAgeText;

		public CharacterAge(TextMeshProUGUI ageText)
		{
			_ageText = ageText;
		}

		public CharacterAge(TextMeshProUGUI birthInfo, CImage icon, TextMeshProUGUI ageText, MouseTipDisplayer mouseTip)
		{
			_birthInfo = birthInfo;
			_icon = icon;
			_ageText = ageText;
			_mouseTip = mouseTip;
		}

		private AgeHealthMonitor Monitor => GetMonitor<AgeHealthMonitor>();

		internal override void BindEvent()
		{
			// Both events call FillElement. UnbindEvent can remove them because delegates made
			// from the same method and target compare equal.
			Monitor?.AddOnAgeChangeEventListener(FillElement);
			Monitor?.AddTemplateIdListener(FillElement);
		}

		public override void UnbindEvent()
		{
			Monitor?.RemoveOnAgeChangeEventListener(FillElement);
			Monitor?.RemoveTemplateIdListener(FillElement);
		}

		public override void FillElement()
		{
			AgeHealthMonitor monitor = Monitor;
			if (monitor == null)
			{
				ResetToEmpty();
				return;
			}
			// Wraps any month into 0..11, including negatives: BirthMonth -1 gives (-1 % 12 + 12)
			// % 12 = 11, and 14 gives 2.
			sbyte month = (sbyte)((monitor.BirthMonth % 12 + 12) % 12);
			if (_ageText != null)
			{
				// A custom GetAgeText replaces the whole default, including the "-" shown for
				// templates that hide age.
				if (GetAgeText != null)
					_ageText.text = GetAgeText(month, monitor.DisplayAge);
				else
					_ageText.text = monitor.TemplateId >= 0 && Config.Character.Instance.GetItem(monitor.TemplateId)?.HideAge == true ? "-" : LocalStringManager.GetFormat(52, monitor.DisplayAge);
			}
			// If the month has no config row, the birth text shows month + 1 (2 gives "3") and the
			// icon keeps its previous sprite.
			Config.MonthItem monthItem = Config.Month.Instance.GetItem(month);
			if (_birthInfo != null)
				_birthInfo.text = LocalStringManager.GetFormat(1692, monthItem?.Name ?? (month + 1).ToString());
			if (monthItem != null)
				_icon?.SetSprite($"sp_icon_fiveelements_{monthItem.FiveElementsType}");
			if (_mouseTip != null)
			{
				// RuntimeParam is created only once; after that, each fill overwrites the
				// "BitrhMonth" entry with the month as an int.
				_mouseTip.RuntimeParam ??= new FrameWork.ArgumentBox();
				_mouseTip.RuntimeParam.Set("BitrhMonth", (int)month);
			}
		}

		/// <summary>
		/// The icon sprite and the tip parameter keep their last values.
		/// </summary>
		public override void ResetToEmpty()
		{
			if (_ageText != null)
				_ageText.text = string.Empty;
			if (_birthInfo != null)
				_birthInfo.text = string.Empty;
		}

		public override MonitorDataItemBase GetMonitorItem(int charId)
		{
			return GetMonitorItem<AgeHealthMonitor>(charId, MonitorType.AgeHealth);
		}
	}
}

/*
 * Fills one combat skill cell from a CombatSkillDisplayData and the config row that its template
 * id selects, and gates the cell's clicks. SetData writes the texts, icons, equip type, assist
 * description and hover tip. Each part is fetched by name through CGet, and each step skips a part
 * that is absent, so one view serves layouts that lack some parts. The click listener reads
 * _interactable and _locked only when a click happens, so SetLock and SetInteractable still take
 * effect after SetClickEvent.
 */
using System;
using GameData.Domains.CombatSkill;
using TMPro;
using UnityEngine;

/// <summary>
/// One combat skill cell: name in its grade colour, grade, sect and equip type icons, practice
/// level, and the skill's tooltip. Clicks run the set action unless locked or not interactable;
/// checked and hovered show their marks.
/// </summary>
public class CombatSkillView : Refers
{
	/// <summary>
	/// Sect icon by organization template id (0: no sect).
	/// </summary>
	public static readonly string[] SectImg =
	{
		"sp_icon_sect_0", "sp_icon_sect_1", "sp_icon_sect_2", "sp_icon_sect_3", "sp_icon_sect_4", "sp_icon_sect_5", "sp_icon_sect_6", "sp_icon_sect_7",
		"sp_icon_sect_8", "sp_icon_sect_9", "sp_icon_sect_10", "sp_icon_sect_11", "sp_icon_sect_12", "sp_icon_sect_13", "sp_icon_sect_14", "sp_icon_sect_15"
	};

	/// <summary>
	/// Equip type icon: neigong, attack, agile, defense, assist.
	/// </summary>
	public static readonly string[] EquipTypeImg = { "sp_icon_equiptype_0", "sp_icon_equiptype_1", "sp_icon_equiptype_2", "sp_icon_equiptype_3", "sp_icon_equiptype_4" };

	/// <summary>
	/// Page icon of a broken-out skill: the direct pages, the reversed pages.
	/// </summary>
	public static readonly string[] BrokenPageIcon = { "sp_icon_page_zheng", "sp_icon_page_ni" };

	/// <summary>
	/// The action that SetClickEvent stores; the button listener calls it only while the cell is
	/// interactable and not locked.
	/// </summary>
	private Action _onClick;

	/// <summary>
	/// Starts false, so a new cell is unlocked until SetLock(true) is called.
	/// </summary>
	private bool _locked;

	/// <summary>
	/// Starts true, so clicks and hover highlight work before SetInteractable is ever called.
	/// </summary>
	private bool _interactable = true;

	public CombatSkillDisplayData Data { get; private set; }

	public void SetData(CombatSkillDisplayData data, bool hideNaType = false, bool useFailName = false, bool showAssistDesc = false)
	{
		Data = data;
		Config.CombatSkillItem config = Config.CombatSkill.Instance[data.TemplateId];
		string name = config.Name;
		// The Revoked flag changes the name only when the caller passes useFailName.
		if (useFailName && data.Revoked)
			name = LocalStringManager.GetFormat(2991, name);
		SetText("Name", name.SetColor(Colors.Instance.GradeColors[config.Grade]));
		SetText("Grade", LocalStringManager.Get($"LK_ShortGrade_{config.Grade}"));
		SetText("PracticeLevel", $"{data.PracticeLevel}%");
		SetSprite("GradeBack", ItemView.GetGradeIcon(config.Grade));
		// A sect id outside the table, for example 16 with 16 entries, gives null, and SetSprite
		// then leaves the image's earlier sprite in place.
		SetSprite("SectType", config.SectId >= 0 && config.SectId < SectImg.Length ? SectImg[config.SectId] : null);
		CImage equipType = CGet<CImage>("EquipType");
		if (equipType != null)
		{
			// Hidden when hideNaType is set and the type is 0, or when the type is outside
			// EquipTypeImg; for example, type 5 with 5 entries is hidden.
			bool show = !(hideNaType && config.EquipType == 0) && config.EquipType >= 0 && config.EquipType < EquipTypeImg.Length;
			equipType.gameObject.SetActive(show);
			if (show)
				equipType.SetSprite(EquipTypeImg[config.EquipType], false, null);
		}
		GameObject assistDesc = CGet<GameObject>("AssistDesc");
		if (assistDesc != null)
			assistDesc.SetActive(showAssistDesc && config.EquipType == 4);
		MouseTipDisplayer tip = GetComponent<MouseTipDisplayer>();
		if (tip != null)
		{
			tip.Type = TipType.CombatSkill;
			// The tip receives the plain config name, not the coloured or revoked form, together
			// with the whole display data.
			tip.RuntimeParam = new FrameWork.ArgumentBox().Set("arg0", config.Name).SetObject("CombatSkillData", data);
		}
	}

	private void SetText(string part, string text)
	{
		TextMeshProUGUI label = CGet<TextMeshProUGUI>(part);
		if (label != null)
			label.text = text;
	}

	private void SetSprite(string part, string sprite)
	{
		CImage image = CGet<CImage>(part);
		// A null sprite is skipped rather than cleared, so the image keeps its earlier sprite.
		if (image != null && sprite != null)
			image.SetSprite(sprite, false, null);
	}

	private void SetMark(string part, bool on)
	{
		GameObject mark = CGet<GameObject>(part);
		if (mark != null)
			mark.SetActive(on);
	}

	public void SetClickEvent(Action onClick)
	{
		_onClick = onClick;
		CButton button = GetComponent<CButton>();
		if (button != null)
			button.ClearAndAddListener(delegate
			{
				// Both flags are checked at click time, so a lock set later still blocks the
				// stored action.
				if (_interactable && !_locked)
					_onClick?.Invoke();
			});
	}

	public void SetLock(bool locked)
	{
		_locked = locked;
		SetMark("Lock", locked);
	}

	public void SetChecked(bool isChecked)
	{
		SetMark("Checked", isChecked);
	}

	public void SetInteractable(bool interactable)
	{
		// The flag also stops the hover highlight, and the Disable mark shows the opposite of the
		// flag.
		_interactable = interactable;
		CButton button = GetComponent<CButton>();
		if (button != null)
			button.interactable = interactable;
		SetMark("Disable", !interactable);
	}

	public void OnMouseEnter()
	{
		// The highlight follows only _interactable, so a locked but interactable cell still lights
		// up on hover.
		SetMark("HighLight", _interactable);
	}

	public void OnMouseExit()
	{
		SetMark("HighLight", false);
	}
}

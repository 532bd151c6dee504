/*
 * Fills one labelled slot of a secret-information tip with one kind of value. Each Display method
 * turns its key into text, often coloured by grade, plus an optional icon, and passes both to
 * Show, which writes them into the "Value" and "Icon" parts looked up through CGet.
 */
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Domains.Map;
using TMPro;

/// <summary>
/// One parameter slot of a secret-information tip: its label (UiName) and the value it names, a
/// character, place, item, resource, life skill or combat skill, as text with an icon.
/// </summary>
public class SecretInformationElement : Refers
{
	public TextMeshProUGUI UiName => CGet<TextMeshProUGUI>("UiName");

	/// <summary>
	/// A null icon hides the Icon part rather than leaving the previous sprite showing. A missing
	/// Value or Icon part is skipped.
	/// </summary>
	private void Show(string text, string icon)
	{
		TextMeshProUGUI value = CGet<TextMeshProUGUI>("Value");
		if (value != null)
			value.text = text;
		CImage image = CGet<CImage>("Icon");
		if (image != null)
		{
			image.gameObject.SetActive(icon != null);
			if (icon != null)
				image.SetSprite(icon, false, null);
		}
	}

	public void DisplayAvatar(CharacterDisplayData displayData)
	{
		bool isTaiwu = displayData.CharacterId == SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		Show(NameCenter.GetNameByDisplayData(displayData, isTaiwu), CommonUtils.GetGenderIcon(displayData.Gender));
	}

	public void DisplayLocation(Location location)
	{
		Show(SingletonObject.getInstance<WorldMapModel>().GetAreaName(location.AreaId), null);
	}

	public void DisplayItem(ItemKey itemKey)
	{
		sbyte grade = ItemTemplateHelper.GetGrade(itemKey.ItemType, itemKey.TemplateId);
		// The grade read above picks the name's colour from GradeColors, so the item name is
		// tinted by its grade.
		Show(ItemTemplateHelper.GetName(itemKey.ItemType, itemKey.TemplateId).SetColor(Colors.Instance.GradeColors[grade]), ItemTemplateHelper.GetIcon(itemKey.ItemType, itemKey.TemplateId));
	}

	public void DisplayResourceType(sbyte resourceType)
	{
		// The icon is a sprite name built from the resource type number; for example, type 2 gives
		// sp_icon_resource_2.
		Show(Config.ResourceType.Instance[resourceType].Name, $"sp_icon_resource_{resourceType}");
	}

	public void DisplayLifeSkill(short lifeSkillId)
	{
		Config.LifeSkillItem config = Config.LifeSkill.Instance[lifeSkillId];
		Show(config.Name.SetColor(Colors.Instance.GradeColors[config.Grade]), null);
	}

	public void DisplayCombatSkill(short combatSkillId)
	{
		Config.CombatSkillItem config = Config.CombatSkill.Instance[combatSkillId];
		Show(config.Name.SetColor(Colors.Instance.GradeColors[config.Grade]), CombatSkillView.EquipTypeImg[config.EquipType]);
	}
}

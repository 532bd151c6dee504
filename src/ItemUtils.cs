using GameData.Domains.Item;

/// <summary>
/// Item names and backgrounds drawn by grade, from the item's type and template.
/// </summary>
public static class ItemUtils
{
	/// <summary>
	/// The item's name in its grade's colour.
	/// </summary>
	public static string GetItemColorName(sbyte itemType, short templateId)
	{
		sbyte grade = ItemTemplateHelper.GetGrade(itemType, templateId);
		return ItemTemplateHelper.GetName(itemType, templateId).SetColor(Colors.Instance.GradeColors[grade]);
	}

	/// <summary>
	/// The icon background sprite of the item's grade.
	/// </summary>
	public static string GetItemIconBack(sbyte itemType, short templateId)
	{
		return ItemView.GetGradeBack(ItemTemplateHelper.GetGrade(itemType, templateId));
	}
}

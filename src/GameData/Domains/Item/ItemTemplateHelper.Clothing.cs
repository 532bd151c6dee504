namespace GameData.Domains.Item
{
	public static partial class ItemTemplateHelper
	{
		/// <summary>
		/// The clothing template shown as that avatar cloth; -1 when no clothing has it.
		/// </summary>
		public static short GetClothingTemplateIdByDisplayId(byte displayId)
		{
			foreach (Config.ClothingItem item in Config.Clothing.Instance)
				if (item != null && item.DisplayId == displayId)
					return item.TemplateId;
			return -1;
		}
	}
}

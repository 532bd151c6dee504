/*
 * Immutable pair of an sbyte item type and a short template id, unlike PresetInventoryItem, whose
 * item type is a string.
 */
using System;

namespace Config.ConfigCells
{
	[Serializable]
	public struct PresetItemTemplateId
	{
		public readonly sbyte ItemType;

		public readonly short TemplateId;

		public PresetItemTemplateId(sbyte itemType, short templateId)
		{
			ItemType = itemType;
			TemplateId = templateId;
		}
	}
}

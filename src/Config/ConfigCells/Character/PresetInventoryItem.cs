/*
 * One preset inventory entry: an item type given as a string, a template id, an amount and an
 * sbyte probability, all fixed at construction.
 */
using System;

namespace Config.ConfigCells.Character
{
	[Serializable]
	public class PresetInventoryItem
	{
		public readonly string ItemType;

		public readonly short TemplateId;

		public readonly int Amount;

		public readonly sbyte Probability;

		public PresetInventoryItem(string itemType, short templateId, int amount, sbyte probability)
		{
			ItemType = itemType;
			TemplateId = templateId;
			Amount = amount;
			Probability = probability;
		}
	}
}

using System.Collections.Generic;
using Config;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Domains.LifeRecord.GeneralRecord;
using GameData.Domains.Map;
using GameData.Domains.Organization.Display;

namespace UILogic
{
	/// <summary>
	/// Turns the arguments of game messages (records, notifications, monthly events) into display text, by
	/// (parameter type, index in the argument collection): names that the game-data process sends, the rest
	/// from the configs.
	/// </summary>
	public static class GameMessageUtils
	{
		/// <summary>
		/// The names come in the order of the collection's characters; the player's own is marked as such.
		/// </summary>
		public static void RenderCharacterNames(int taiwuCharId, List<NameAndLifeRelatedData> names, ArgumentCollection arguments, RenderedArgumentCollection rendered)
		{
			if (names == null || rendered == null)
				return;
			for (int i = 0; i < names.Count; i++)
			{
				bool isTaiwu = arguments != null && i < arguments.Characters.Count && arguments.Characters[i] == taiwuCharId;
				rendered.Set(ParameterType.Character, i, NameCenter.GetCharMonasticTitleAndNameByNameRelatedData(names[i].NameRelatedData, isTaiwu));
			}
		}

		public static void RenderLocationNames(List<LocationNameRelatedData> locations, RenderedArgumentCollection rendered)
		{
			if (locations == null || rendered == null)
				return;
			for (int i = 0; i < locations.Count; i++)
			{
				string area = MapArea.Instance.GetItem(locations[i].AreaTemplateId)?.Name ?? string.Empty;
				string block = MapBlock.Instance.GetItem(locations[i].BlockTemplateId)?.Name ?? string.Empty;
				rendered.Set(ParameterType.Location, i, area + block);
			}
		}

		public static void RenderSettlementNames(List<SettlementNameRelatedData> settlements, RenderedArgumentCollection rendered)
		{
			if (settlements == null || rendered == null)
				return;
			for (int i = 0; i < settlements.Count; i++)
				rendered.Set(ParameterType.Settlement, i, CommonUtils.GetOrganizationString(settlements[i].OrgTemplateId, settlements[i].RandomNameId));
		}

		/// <summary>
		/// The arguments the client can render by itself: items, numbers and texts.
		/// </summary>
		public static void RenderFixedArguments(ArgumentCollection arguments, RenderedArgumentCollection rendered)
		{
			if (arguments == null || rendered == null)
				return;
			for (int i = 0; i < arguments.Items.Count; i++)
				rendered.Set(ParameterType.Item, i, ItemTemplateHelper.GetName(arguments.Items[i].ItemType, arguments.Items[i].TemplateId));
			for (int i = 0; i < arguments.Integers.Count; i++)
				rendered.Set(ParameterType.Integer, i, arguments.Integers[i].ToString());
			for (int i = 0; i < arguments.Strings.Count; i++)
				rendered.Set(ParameterType.String, i, arguments.Strings[i]);
		}
	}
}

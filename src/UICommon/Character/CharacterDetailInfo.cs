/*
 * Combines two kinds of rows. Five rows are child CharacterUIElements that get this element's
 * character on BindEvent and fill themselves. The organization, identity, title, charm and samsara
 * rows are written directly from DisplayData, GroupData and the dead record through InfoItem.
 */
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Character.Creation;
using UICommon.Character.Elements;

namespace UICommon.Character
{
	/// <summary>
	/// The detail rows of a character view (those its layout has): gender, behavior, happiness, favorability,
	/// fame, charm, organization, identity, title and past lives.
	/// </summary>
	public class CharacterDetailInfo : CharacterDisplayElement
	{
		private readonly Refers _view;
		private readonly List<CharacterUIElement> _rows = new List<CharacterUIElement>();

		public CharacterDetailInfo(Refers view)
		{
			_view = view;
			// Each CGet finds the named child Refers of the view. The child rows are created once
			// here and reused for every character.
			_rows.Add(new CharacterGender(view.CGet<Refers>("CharacterGender")));
			_rows.Add(new CharacterBehavior(view.CGet<Refers>("CharacterBehavior"), true));
			_rows.Add(new CharacterHappiness(view.CGet<Refers>("CharacterHappiness"), true));
			_rows.Add(new CharacterFavorability(view.CGet<Refers>("CharacterFavorability"), true));
			_rows.Add(new CharacterFame(view.CGet<Refers>("CharacterFame"), true));
		}

		internal override void BindEvent()
		{
			base.BindEvent();
			foreach (CharacterUIElement row in _rows)
			{
				// Each time this element binds, every child row gets the same IsDead and
				// CharacterId.
				row.IsDead = IsDead;
				row.CharacterId = CharacterId;
			}
		}

		public override void UnbindEvent()
		{
			base.UnbindEvent();
			// Only CharacterId is reset to -1; IsDead keeps its last value.
			foreach (CharacterUIElement row in _rows)
				row.CharacterId = -1;
		}

		public override void FillElement()
		{
			if (DisplayData == null)
			{
				ResetToEmpty();
				return;
			}
			CharacterDisplayDataRows();
		}

		private void CharacterDisplayDataRows()
		{
			GameData.Domains.Character.Display.CharacterDisplayData data = DisplayData;
			WorldMapModel worldMap = SingletonObject.getInstance<WorldMapModel>();
			// If the settlement is not in the dictionary, the name id is -1.
			short settlementNameId = worldMap.SettlementRandNameDict.TryGetValue(data.OrgInfo.SettlementId, out short nameId) ? nameId : (short)-1;
			// If the organization template has no config row, the organization row keeps whatever
			// it showed before.
			if (Config.Organization.Instance.GetItem(data.OrgInfo.OrgTemplateId) != null)
				InfoItem.SetInfoItemValue(Row("CharacterOrganization"), null, CommonUtils.GetOrganizationString(data.OrgInfo.OrgTemplateId, settlementNameId));
			InfoItem.SetInfoItemValue(Row("CharacterIdentity"), CommonUtils.GetIdentityIcon(data.OrgInfo.Grade), CommonUtils.GetCharacterGradeString(data.OrgInfo, data.Gender, data.CurrAge));
			// Only the first title is shown. With no titles, the row shows localized string 2991.
			InfoItem.SetInfoItemValue(Row("CharacterTitle"), null, data.TitleIds != null && data.TitleIds.Count > 0 ? Config.CharacterTitle.Instance.GetItem(data.TitleIds[0])?.Name : LocalStringManager.Get(2991));
			// Charm comes from group data, or else the dead record's Attraction, or else -1, which
			// makes the row show "-".
			short charm = GroupData != null ? GroupData.Charm : Monitor.DeadData != null ? Monitor.DeadData.Attraction : (short)-1;
			if (charm >= 0)
			{
				// If the template is missing, CreatingType.Random is used for the fixed-preset
				// check.
				bool isFixedPresetType = CreatingType.IsFixedPresetType(Config.Character.Instance.GetItem(data.TemplateId)?.CreatingType ?? CreatingType.Random);
				InfoItem.SetInfoItemValue(Row("CharacterCharm"), CommonUtils.GetCharmLevelIcon(charm, data.AvatarRelatedData.DisplayAge, data.AvatarRelatedData.ClothingDisplayId), CommonUtils.GetCharmLevelText(charm, data.Gender, data.AvatarRelatedData.DisplayAge, data.AvatarRelatedData.ClothingDisplayId, isFixedPresetType, data.AvatarRelatedData.AvatarData.FaceVisible));
			}
			else
				InfoItem.SetInfoItemValue(Row("CharacterCharm"), null, "-");
			// Group data's count, or else the number of past-life ids in the dead record, or else
			// "-".
			string samsara = GroupData != null ? GroupData.PreexistenceCharCount.ToString() : Monitor.DeadData != null ? Monitor.DeadData.PreexistenceCharIds.Count.ToString() : "-";
			InfoItem.SetInfoItemValue(Row("CharacterSamsara"), null, samsara);
		}

		private Refers Row(string name) => _view.CGet<Refers>(name);

		public override void ResetToEmpty()
		{
			// Only the directly written rows are reset; the child rows are left unchanged.
			foreach (string name in new[] { "CharacterOrganization", "CharacterIdentity", "CharacterTitle", "CharacterCharm", "CharacterSamsara" })
				InfoItem.SetInfoItemValue(Row(name), null, "-");
		}
	}
}

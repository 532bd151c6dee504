/*
 * Three mouse tooltips built on MouseTipBase, each reporting that it can stick. The accessory tip
 * adds nothing else. The armor tip shows or hides extra detail rows every frame while either Alt
 * key is held. The character tip fills a character card in one of two ways. If an avatar comes in
 * the arguments, it shows the avatar and placeholder text with no request. Otherwise it chains
 * asynchronous requests: it first gets the character's display data, then requests living or dead
 * detail depending on the alive state, and then asks its element to show once the last fields are
 * set.
 */
using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Creation;
using GameData.Domains.Character.Display;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;
using Avatar = UICommon.Character.Avatar.Avatar;

/// <summary>
/// Differs from its base only by allowing the tip to stick.
/// </summary>
public class MouseTipAccessory : MouseTipBase
{
	protected override bool CanStick
	{
		get
		{
			return true;
		}
	}

	public MouseTipAccessory()
	{
	}
}

public class MouseTipArmor : MouseTipBase
{
	protected override bool CanStick
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// A stuck tip returns at once, so it keeps the layout it had when it stuck. Otherwise holding
	/// either Alt key shows the Requirement and power rows and swaps both hint texts to their
	/// alternate string keys.
	/// </summary>
	private void Update()
	{
		if (HasStick)
		{
			return;
		}
		bool flag = Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt);
		this.CGet<GameObject>("Requirement").SetActive(flag);
		this.CGet<TextMeshProUGUI>("CurrAndMaxPower").gameObject.SetActive(flag);
		this.CGet<TextMeshProUGUI>("MoreInfoTips0").text = LocalStringManager.Get(flag ? (ushort)514 : (ushort)513);
		this.CGet<TextMeshProUGUI>("MoreInfoTips1").text = LocalStringManager.Get(flag ? (ushort)516 : (ushort)515);
		// The fitter is told to resize first and the layout is then rebuilt at once, so rows shown
		// or hidden this frame change the tip's size immediately rather than a frame later.
		base.GetComponent<ContentSizeFitter>().SetLayoutVertical();
		LayoutRebuilder.ForceRebuildLayoutImmediate(base.GetComponent<RectTransform>());
	}

	public MouseTipArmor()
	{
	}
}

public class MouseTipCharacter : MouseTipBase
{
	protected override bool CanStick
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// An "avatar" argument selects avatar-only mode, which sets -1 as the character id and needs
	/// no server data. Otherwise "charId" is read and a request is sent, with the reply handled by
	/// OnGetCharDisplayData.
	/// </summary>
	protected override void Init(ArgumentBox argsBox)
	{
		AvatarRelatedData avatarRelatedData;
		if (argsBox.Get("avatar", out avatarRelatedData))
		{
			string charName;
			argsBox.Get("charName", out charName);
			this._charId = -1;
			this.NeedWaitData = false;
			this.ShowAvatarOnly(charName, avatarRelatedData);
			return;
		}
		argsBox.Get("charId", out this._charId);
		// Set before the request goes out, so the tip waits for the callbacks to finish filling
		// it.
		this.NeedWaitData = true;
		base.AsynchMethodCall<int[]>(4, 38, new int[]
		{
			this._charId
		}, new Action<int, RawDataPool>(this.OnGetCharDisplayData));
	}

	/// <summary>
	/// One localized string fills every text field and every info row. It also stands in for the
	/// name when charName is null or empty. Rows with a question-mark sprite get that icon, and the
	/// rest keep their current icon because SetRefersValues skips null icons.
	/// </summary>
	private void ShowAvatarOnly(string charName, AvatarRelatedData avatarRelatedData)
	{
		string text = LocalStringManager.Get(1505);
		string text2 = string.IsNullOrEmpty(charName) ? text : charName;
		this.CGet<TextMeshProUGUI>("Title").text = text2;
		this.CGet<TextMeshProUGUI>("Name").text = text2;
		this.CGet<TextMeshProUGUI>("Age").text = text;
		this.CGet<TextMeshProUGUI>("Birth").text = text;
		this.CGet<TextMeshProUGUI>("Health").text = text;
		this.CGet<CImage>("InnateFiveElementsType").SetSprite("mousetip_shuxing_5", false, null);
		this.CGet<Avatar>("Avatar").Refresh(avatarRelatedData);
		this.SetRefersValues("CharacterTitle", text, null);
		this.SetRefersValues("CharacterGender", text, "taiwuevent_01_wenhao_0");
		this.SetRefersValues("CharacterCharm", text, "taiwuevent_01_wenhao_0");
		this.SetRefersValues("CharacterHappiness", text, "taiwuevent_01_wenhao_0");
		this.SetRefersValues("CharacterBehavior", text, "taiwuevent_01_wenhao_0");
		this.SetRefersValues("CharacterFavorability", text, "taiwuevent_01_wenhao_0");
		this.SetRefersValues("CharacterOrganization", text, null);
		this.SetRefersValues("CharacterIdentity", text, null);
		this.SetRefersValues("CharacterFame", text, "taiwuevent_01_wenhao_0");
		this.SetRefersValues("CharacterSamsara", text, null);
	}

	/// <summary>
	/// Deserializes into a pooled list that is cleared first and asserts that exactly one entry
	/// came back. That entry is kept in _displayData for the two follow-up callbacks.
	/// </summary>
	private void OnGetCharDisplayData(int offset, RawDataPool dataPool)
	{
		List<CharacterDisplayData> list = EasyPool.Get<List<CharacterDisplayData>>();
		list.Clear();
		Serializer.Deserialize(dataPool, offset, ref list);
		Assert.AreEqual(list.Count, 1);
		this._displayData = list[0];
		// In C#, % keeps the sign of the dividend, so a negative birth date gives a negative
		// remainder. Adding 12 maps it into 0..11, for example -5 % 12 = -5, which becomes 7. The
		// result indexes the month config that supplies the birth text and the five-elements
		// sprite.
		int num = this._displayData.BirthDate % 12;
		if (num < 0)
		{
			num += 12;
		}
		// The flag is true when this tip shows the player's own Taiwu character.
		string charMonasticTitleOrNameByDisplayData = NameCenter.GetCharMonasticTitleOrNameByDisplayData(this._displayData, this._charId == SingletonObject.getInstance<BasicGameData>().TaiwuCharId, false);
		Config.MonthItem monthItem = Config.Month.Instance[num];
		WorldMapModel worldMapModel = SingletonObject.getInstance<WorldMapModel>();
		this.CGet<TextMeshProUGUI>("Title").text = charMonasticTitleOrNameByDisplayData;
		this.CGet<TextMeshProUGUI>("Name").text = charMonasticTitleOrNameByDisplayData;
		// Age is shown only for alive state 0 when the character template does not hide it;
		// otherwise the field reads "-".
		this.CGet<TextMeshProUGUI>("Age").text = ((this._displayData.AliveState == 0 && !Config.Character.Instance[this._displayData.TemplateId].HideAge) ? LocalStringManager.GetFormat(52, new object[]
		{
			this._displayData.CurrAge
		}) : "-");
		this.CGet<TextMeshProUGUI>("Birth").text = LocalStringManager.GetFormat(1692, new object[]
		{
			monthItem.Name
		});
		this.CGet<CImage>("InnateFiveElementsType").SetSprite(string.Format("mousetip_shuxing_{0}", monthItem.FiveElementsType), false, null);
		this.CGet<Avatar>("Avatar").Refresh(this._displayData);
		// Uses the first title when the list is present and non-empty, or a fallback string
		// otherwise.
		this.SetRefersValues("CharacterTitle", (this._displayData.TitleIds != null && this._displayData.TitleIds.Count > 0) ? Config.CharacterTitle.Instance[this._displayData.TitleIds[0]].Name : LocalStringManager.Get(2991), null);
		this.SetRefersValues("CharacterGender", CommonUtils.GetGenderString(this._displayData.Gender), CommonUtils.GetGenderIcon(this._displayData.Gender));
		this.SetRefersValues("CharacterBehavior", CommonUtils.GetBehaviorString(this._displayData.BehaviorType), Config.BehaviorType.Instance.GetItem(this._displayData.BehaviorType).Icon);
		// The settlement's random name id is passed when the dictionary has the settlement, else
		// -1.
		this.SetRefersValues("CharacterOrganization", CommonUtils.GetOrganizationString(this._displayData.OrgInfo.OrgTemplateId, worldMapModel.SettlementRandNameDict.ContainsKey(this._displayData.OrgInfo.SettlementId) ? worldMapModel.SettlementRandNameDict[this._displayData.OrgInfo.SettlementId] : -1), null);
		this.SetRefersValues("CharacterIdentity", CommonUtils.GetCharacterGradeString(this._displayData.OrgInfo, this._displayData.Gender, this._displayData.CurrAge), CommonUtils.GetIdentityIcon(this._displayData.OrgInfo.Grade));
		// State 0 requests group display data and state 1 requests dead-character data. Any other
		// state leaves health, charm, happiness, favorability, fame and samsara as they were, and
		// ShowAfterRefresh is not called from this path.
		if (this._displayData.AliveState == 0)
		{
			base.AsynchMethodCall<List<int>>(4, 47, new List<int>
			{
				this._charId
			}, new Action<int, RawDataPool>(this.OnGetGroupCharDisplayData));
			return;
		}
		if (this._displayData.AliveState == 1)
		{
			base.AsynchMethodCall<int>(4, 93, this._charId, new Action<int, RawDataPool>(this.OnGetDeadCharacter));
		}
	}

	/// <summary>
	/// Reads only the first deserialized entry. Health text is the first item of the health info
	/// tuple. Charm, happiness, favorability and fame each convert a raw value into a level, which
	/// then picks both the string and the icon.
	/// </summary>
	private void OnGetGroupCharDisplayData(int offset, RawDataPool dataPool)
	{
		List<GroupCharDisplayData> list = null;
		Serializer.Deserialize(dataPool, offset, ref list);
		GroupCharDisplayData groupCharDisplayData = list[0];
		this.CGet<TextMeshProUGUI>("Health").text = CommonUtils.GetCharacterHealthInfo(groupCharDisplayData.Health, groupCharDisplayData.MaxLeftHealth).Item1;
		Config.CharacterItem item = Config.Character.Instance.GetItem(this._displayData.TemplateId);
		bool isFixedPresetType = CreatingType.IsFixedPresetType(item.CreatingType);
		this.SetRefersValues("CharacterCharm", CommonUtils.GetCharmLevelText(groupCharDisplayData.Charm, this._displayData.Gender, this._displayData.AvatarRelatedData.DisplayAge, this._displayData.AvatarRelatedData.ClothingDisplayId, isFixedPresetType, this._displayData.AvatarRelatedData.AvatarData.FaceVisible), CommonUtils.GetCharmLevelIcon(groupCharDisplayData.Charm, this._displayData.AvatarRelatedData.DisplayAge, this._displayData.AvatarRelatedData.ClothingDisplayId));
		sbyte happinessType = GameData.Domains.Character.HappinessType.GetHappinessType(groupCharDisplayData.Happiness);
		this.SetRefersValues("CharacterHappiness", CommonUtils.GetHappinessString(happinessType), CommonUtils.GetHappinessIcon(happinessType));
		this.SetRefersValues("CharacterFavorability", CommonUtils.GetFavorString(groupCharDisplayData.FavorabilityToTaiwu), CommonUtils.GetFavorIcon(groupCharDisplayData.FavorabilityToTaiwu));
		sbyte fameType = GameData.Domains.Character.FameType.GetFameType(groupCharDisplayData.Fame);
		this.SetRefersValues("CharacterFame", CommonUtils.GetFameString(fameType), CommonUtils.GetFameIcon(fameType));
		this.SetRefersValues("CharacterSamsara", groupCharDisplayData.PreexistenceCharCount.ToString(), null);
		// Showing is deferred until now, when every field has been filled; it is skipped when
		// Element is null.
		base.Element?.ShowAfterRefresh();
	}

	/// <summary>
	/// A null result throws, naming the character id. Favorability is fixed to "-" with the unknown
	/// icon, and fame uses the stored FameType directly. The samsara count is the number of
	/// preexistence ids.
	/// </summary>
	private void OnGetDeadCharacter(int offset, RawDataPool dataPool)
	{
		DeadCharacter deadCharacter = null;
		Serializer.Deserialize(dataPool, offset, ref deadCharacter);
		if (deadCharacter == null)
		{
			throw new Exception(string.Format("Can't get info of {0} as a dead character", this._charId));
		}
		this.CGet<TextMeshProUGUI>("Health").text = "-";
		Config.CharacterItem item = Config.Character.Instance.GetItem(this._displayData.TemplateId);
		bool isFixedPresetType = CreatingType.IsFixedPresetType(item.CreatingType);
		this.SetRefersValues("CharacterCharm", CommonUtils.GetCharmLevelText(deadCharacter.Attraction, this._displayData.Gender, this._displayData.AvatarRelatedData.DisplayAge, this._displayData.AvatarRelatedData.ClothingDisplayId, isFixedPresetType, this._displayData.AvatarRelatedData.AvatarData.FaceVisible), CommonUtils.GetCharmLevelIcon(deadCharacter.Attraction, this._displayData.AvatarRelatedData.DisplayAge, deadCharacter.ClothingDisplayId));
		sbyte happinessType = GameData.Domains.Character.HappinessType.GetHappinessType(deadCharacter.Happiness);
		this.SetRefersValues("CharacterHappiness", CommonUtils.GetHappinessString(happinessType), CommonUtils.GetHappinessIcon(happinessType));
		this.SetRefersValues("CharacterFavorability", "-", "sp_icon_favorability_unknown");
		this.SetRefersValues("CharacterFame", CommonUtils.GetFameString(deadCharacter.FameType), CommonUtils.GetFameIcon(deadCharacter.FameType));
		this.SetRefersValues("CharacterSamsara", deadCharacter.PreexistenceCharIds.Count.ToString(), null);
		base.Element?.ShowAfterRefresh();
	}

	/// <summary>
	/// Looks up the named Refers child and writes valueText to its InfoValue. A null or empty icon
	/// leaves the existing sprite in place.
	/// </summary>
	private void SetRefersValues(string refersName, string valueText, string icon = null)
	{
		Refers refers = this.CGet<Refers>(refersName);
		if (!string.IsNullOrEmpty(icon))
		{
			refers.CGet<CImage>("Icon").SetSprite(icon, false, null);
		}
		refers.CGet<TextMeshProUGUI>("InfoValue").SetText(valueText, true);
	}

	public MouseTipCharacter()
	{
	}

	private const string UnknownIcon = "taiwuevent_01_wenhao_0";

	/// <summary>
	/// Set in OnGetCharDisplayData and read by both follow-up callbacks, so it must be assigned
	/// before they run.
	/// </summary>
	private CharacterDisplayData _displayData;

	/// <summary>
	/// Holds the requested character, or -1 in avatar-only mode.
	/// </summary>
	private int _charId;
}

using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Organization;
using GameData.Serializer;
using GameData.Utilities;
using Spine.Unity;
using TMPro;
using UnityEngine;

/// <summary>
/// Texts, colours and icons for values that many screens show: gender, mood, fame, favour,
/// charm, behaviour, identity, health, loads and resources; number formatting and name-input
/// cleaning.
/// </summary>
public static class CommonUtils
{
	/// <summary>
	/// Language keys of the digits 0 to 10.
	/// </summary>
	public static readonly string[] DigitLanguageKeys = { "LK_Num_0", "LK_Num_1", "LK_Num_2", "LK_Num_3", "LK_Num_4", "LK_Num_5", "LK_Num_6", "LK_Num_7", "LK_Num_8", "LK_Num_9", "LK_Num_10" };

	private static readonly string[] AttractionColors =
	{
		ColorNames.ATTRACTIONTYPE_NONHUMAN, ColorNames.ATTRACTIONTYPE_ODIOUS, ColorNames.ATTRACTIONTYPE_UGLY, ColorNames.ATTRACTIONTYPE_NORMAL, ColorNames.ATTRACTIONTYPE_OUTSTANDING,
		ColorNames.ATTRACTIONTYPE_BEAUTIFUL, ColorNames.ATTRACTIONTYPE_BRILLIANT, ColorNames.ATTRACTIONTYPE_STUNNING, ColorNames.ATTRACTIONTYPE_GODLIKE, ColorNames.ATTRACTIONTYPE_NAKED,
		ColorNames.ATTRACTIONTYPE_CHILDISH
	};

	private static readonly string[] HappinessColors =
	{
		ColorNames.HAPPINESSTYPE_SADDEST, ColorNames.HAPPINESSTYPE_PAINFUL, ColorNames.HAPPINESSTYPE_DEPRESSED, ColorNames.HAPPINESSTYPE_NORMAL,
		ColorNames.HAPPINESSTYPE_PLEASED, ColorNames.HAPPINESSTYPE_DELIGHTED, ColorNames.HAPPINESSTYPE_HAPPIEST
	};

	private static readonly string[] FameColors =
	{
		ColorNames.FAMETYPE_BOTHGOODANDBAD, ColorNames.FAMETYPE_WORST, ColorNames.FAMETYPE_WORSE, ColorNames.FAMETYPE_BAD, ColorNames.FAMETYPE_NORMAL,
		ColorNames.FAMETYPE_GOOD, ColorNames.FAMETYPE_BETTER, ColorNames.FAMETYPE_BEST
	};

	private static readonly string[] BehaviorColors = { ColorNames.BEHAVIORTYPE_JUST, ColorNames.BEHAVIORTYPE_KIND, ColorNames.BEHAVIORTYPE_EVEN, ColorNames.BEHAVIORTYPE_REBEL, ColorNames.BEHAVIORTYPE_EGOISTIC };

	/// <summary>
	/// Favorability to the player counts in steps of 5000: 0 is unfamiliar, 1 to 6 favourite,
	/// -1 to -6 hateful; short.MinValue is unknown.
	/// </summary>
	private const int FavorabilityStep = 5000;

	private static string Pick(string[] table, int index)
	{
		return table[Mathf.Clamp(index, 0, table.Length - 1)];
	}

	public static string GetGenderString(sbyte gender)
	{
		return LocalStringManager.Get($"LK_Gender_Name_{gender}").SetColor(gender == 0 ? ColorNames.FAMALE : ColorNames.MALE);
	}

	public static string GetGenderIcon(sbyte gender)
	{
		return $"sp_icon_gender_{gender}";
	}

	public static string GetHappinessString(sbyte happinessType)
	{
		return LocalStringManager.Get($"LK_Happiness_Type_{happinessType}").SetColor(Pick(HappinessColors, happinessType));
	}

	public static string GetHappinessIcon(sbyte happinessType)
	{
		return $"sp_icon_happiness_{happinessType}";
	}

	/// <summary>
	/// Fame types run from -1 (both good and bad) to 6 (best).
	/// </summary>
	public static string GetFameString(sbyte fameType)
	{
		return LocalStringManager.Get($"LK_Fame_Type_{fameType}").SetColor(Pick(FameColors, fameType + 1));
	}

	public static string GetFameIcon(sbyte fameType)
	{
		return $"sp_icon_fame_{fameType + 1}";
	}

	private static int GetFavorabilityLevel(short favorability)
	{
		return Mathf.Clamp(favorability / FavorabilityStep, -6, 6);
	}

	public static string GetFavorString(short favorability)
	{
		if (favorability == short.MinValue)
			return LocalStringManager.Get("LK_Favorability_Type_Unknown").SetColor(ColorNames.FAVORABILITYTYPE_UNKNOWN);
		int level = GetFavorabilityLevel(favorability);
		string color = level == 0 ? ColorNames.FAVORABILITYTYPE_UNFAMILIAR : level > 0 ? $"FavorabilityType_Favorite{level}" : $"FavorabilityType_Hateful{-level}";
		return LocalStringManager.Get($"LK_Favorability_Type_{level}").SetColor(color);
	}

	public static string GetFavorIcon(short favorability)
	{
		if (favorability == short.MinValue)
			return "sp_icon_favorability_unknown";
		return $"sp_icon_favorability_{GetFavorabilityLevel(favorability) + 6}";
	}

	public static string GetBehaviorString(sbyte behaviorType)
	{
		return LocalStringManager.Get($"LK_Behavior_Type_{behaviorType}").SetColor(Pick(BehaviorColors, behaviorType));
	}

	/// <summary>
	/// Charm in steps of 100 from odious (0) to godlike (800 and above); a hidden face, a child,
	/// a naked character and a fixed preset (non-human) character have their own kinds.
	/// </summary>
	private static int GetAttractionType(short charm, short displayAge, short clothingDisplayId, bool isFixedPresetType = false)
	{
		if (isFixedPresetType)
			return 0;
		if (displayAge < 16)
			return 10;
		if (clothingDisplayId == 0)
			return 9;
		if (charm < 200)
			return charm < 100 ? 1 : 2;
		return Mathf.Min(charm / 100 + 1, 8);
	}

	public static string GetCharmLevelText(short charm, sbyte gender, short displayAge, short clothingDisplayId, bool isFixedPresetType, bool faceVisible)
	{
		if (!faceVisible)
			return LocalStringManager.Get(1505);
		int type = GetAttractionType(charm, displayAge, clothingDisplayId, isFixedPresetType);
		return LocalStringManager.Get($"LK_Attraction_Type_{type}_{gender}").SetColor(AttractionColors[type]);
	}

	public static string GetCharmLevelIcon(short charm, short displayAge, short clothingDisplayId)
	{
		return $"sp_icon_charm_{GetAttractionType(charm, displayAge, clothingDisplayId)}";
	}

	public static string GetOrganizationString(sbyte orgTemplateId, int settlementRandNameId)
	{
		string name = Config.Organization.Instance[orgTemplateId].Name;
		return settlementRandNameId >= 0 ? LocalStringManager.GetFormat("LK_Settlement_Rand_Name", name, settlementRandNameId) : name;
	}

	public static string GetOrganizationExtraDescString(sbyte orgTemplateId)
	{
		return Config.Organization.Instance[orgTemplateId].Desc;
	}

	/// <summary>
	/// The title of a grade in an organization, with the adult and gendered forms.
	/// </summary>
	public static string GetCharacterGradeString(OrganizationInfo orgInfo, sbyte gender, short age)
	{
		string adult = age >= 16 ? "Adult" : "Child";
		return LocalStringManager.Get($"LK_Org_{orgInfo.OrgTemplateId}_Grade_{orgInfo.Grade}_{gender}_{adult}");
	}

	public static string GetIdentityIcon(sbyte grade)
	{
		return $"sp_icon_identity_{grade}";
	}

	/// <summary>
	/// Health as "current/max" in a colour by what is left: red at a fifth or less, yellow up to
	/// half; the second value is the level, 0 (dying) to 2 (healthy).
	/// </summary>
	public static (string, sbyte) GetCharacterHealthInfo(short health, short maxLeftHealth)
	{
		sbyte level = (sbyte)(maxLeftHealth <= 0 || health * 5 <= maxLeftHealth ? 0 : health * 2 <= maxLeftHealth ? 1 : 2);
		string color = level == 0 ? ColorNames.BRIGHTRED : level == 1 ? ColorNames.YELLOW : ColorNames.LIGHTGREEN;
		return ($"{health}/{maxLeftHealth}".SetColor(color), level);
	}

	/// <summary>
	/// Over the limit is red, above four fifths yellow.
	/// </summary>
	public static string GetLoadWeightValueColor(int currLoad, int maxLoad)
	{
		if (currLoad > maxLoad)
			return ColorNames.BRIGHTRED;
		return currLoad * 5 > maxLoad * 4 ? ColorNames.YELLOW : ColorNames.LIGHTBLUE;
	}

	/// <summary>
	/// Up to 99999 as is; above, in thousands ("123K") or millions ("45M").
	/// </summary>
	public static string GetDisplayStringForNum(long num)
	{
		long abs = Math.Abs(num);
		if (abs < 100000)
			return num.ToString();
		return abs < 100000000 ? $"{num / 1000}K" : $"{num / 1000000}M";
	}

	/// <summary>
	/// Removes the characters that the font cannot show and rich-text marks; true when something
	/// was removed.
	/// </summary>
	public static bool FixToShowAbleString(ref string value, TMP_FontAsset font)
	{
		if (string.IsNullOrEmpty(value))
			return false;
		System.Text.StringBuilder builder = new System.Text.StringBuilder(value.Length);
		foreach (char c in value)
		{
			if (c == '<' || c == '>' || char.IsControl(c) || (font != null && !font.HasCharacter(c)))
				continue;
			builder.Append(c);
		}
		string fixedValue = builder.ToString();
		bool changed = fixedValue != value;
		value = fixedValue;
		return changed;
	}

	/// <summary>
	/// The pile size of a resource amount: 0 below 100, 1 below 1000, 2 below 10000, then 3.
	/// </summary>
	public static int GetResourceCountLevel(sbyte resourceType, int count)
	{
		return count < 100 ? 0 : count < 1000 ? 1 : count < 10000 ? 2 : 3;
	}

	public static void SetResourceImage(sbyte resourceType, int count, CImage image, float scale = 1f)
	{
		image.SetSprite($"sp_icon_resource_{resourceType}_{GetResourceCountLevel(resourceType, count)}", false, null);
		image.transform.localScale = Vector3.one * scale;
	}

	public static void SetResourceImage(sbyte resourceType, int count, CRawImage image, float scale = 1f)
	{
		image.texture = Resources.Load<Texture>($"sp_icon_resource_{resourceType}_{GetResourceCountLevel(resourceType, count)}");
		image.transform.localScale = Vector3.one * scale;
	}

	public static void SetSkeletonDataAsset(SkeletonGraphic skeletonGraphic, SkeletonDataAsset asset, string skin, string animation, bool loop)
	{
		skeletonGraphic.skeletonDataAsset = asset;
		skeletonGraphic.initialSkinName = skin;
		skeletonGraphic.startingAnimation = animation;
		skeletonGraphic.startingLoop = loop;
		skeletonGraphic.Initialize(true);
	}

	/// <summary>
	/// The keys that a modification notice of a single-value collection touches (every key of a
	/// full notice).
	/// </summary>
	public static unsafe void GetModifiedSingleValueCollectionKeyOfStruct<TKey, TValue>(RawDataPool dataPool, int offset, HashSet<TKey> keys) where TKey : unmanaged where TValue : struct, ISerializableGameData
	{
		int count;
		byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*)&count);
		sbyte mode = (sbyte)*(int*)pointer;
		pointer += 4;
		for (int i = 0; i < count; i++)
		{
			sbyte type = 1;
			if (mode == 1)
			{
				type = *(sbyte*)pointer;
				pointer++;
			}
			TKey key = *(TKey*)pointer;
			pointer += sizeof(TKey);
			if (type == 0 || type == 1)
			{
				TValue value = default;
				pointer += value.Deserialize(pointer);
			}
			if (type != 3)
				keys.Add(key);
		}
	}
}

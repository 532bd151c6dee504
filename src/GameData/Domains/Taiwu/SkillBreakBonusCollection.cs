/*
 * Totals the property bonuses of a skill break plate in two dictionaries, one for character
 * properties and one for combat skill properties. Each AddBonusType call looks up a bonus type's
 * config and folds its property lists into the totals, and Clear resets both before a new sum. The
 * two dictionaries are serialized back to back through SerializationHelper.
 */
using System;
using System.Collections.Generic;
using Config;
using Config.ConfigCells.Character;
using GameData.Serializer;

namespace GameData.Domains.Taiwu;

/// <summary>
/// Property bonuses summed over the bonus types of the selected grids of a break plate, by property id.
/// </summary>
[Serializable]
public class SkillBreakBonusCollection : ISerializableGameData
{
	public Dictionary<short, short> CharacterPropertyBonusDict = new Dictionary<short, short>();

	public Dictionary<short, short> CombatSkillPropertyBonusDict = new Dictionary<short, short>();

	public void AddBonusType(short bonusType)
	{
		// Indexes the SkillBreakPlateGridBonusType config table by bonusType.
		SkillBreakPlateGridBonusTypeItem config = SkillBreakPlateGridBonusType.Instance[bonusType];
		AddBonuses(CharacterPropertyBonusDict, config.CharacterPropertyBonusList);
		AddBonuses(CombatSkillPropertyBonusDict, config.CombatSkillPropertyBonusList);
	}

	public void Clear()
	{
		CharacterPropertyBonusDict.Clear();
		CombatSkillPropertyBonusDict.Clear();
	}

	private static void AddBonuses(Dictionary<short, short> bonusDict, PropertyAndValue[] bonuses)
	{
		// A bonus type may lack one of the lists; a null list adds nothing.
		if (bonuses == null)
			return;
		foreach (PropertyAndValue bonus in bonuses)
		{
			// A missing key leaves value at 0, so the first bonus for a property sets it; +3 then
			// +4 for property 5 gives 7.
			bonusDict.TryGetValue(bonus.PropertyId, out short value);
			// The sum is narrowed to short, so a total beyond 32767 wraps.
			bonusDict[bonus.PropertyId] = (short)(value + bonus.Value);
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(CharacterPropertyBonusDict) + SerializationHelper.GetSerializedSize(CombatSkillPropertyBonusDict);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, CharacterPropertyBonusDict);
		pCur += SerializationHelper.Serialize(pCur, CombatSkillPropertyBonusDict);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, ref CharacterPropertyBonusDict);
		pCur += SerializationHelper.Deserialize(pCur, ref CombatSkillPropertyBonusDict);
		return (int)(pCur - pData);
	}
}

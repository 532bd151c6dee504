/*
 * Carries a character's relationship groups for display: the character id, twelve CharacterSet
 * groups from parents to related enemies, and the faction leader's id. Each group goes through
 * SerializationHelper, so the record has no fixed length; Serialize and Deserialize return the
 * bytes actually moved, and GetSerializedSize adds the helper's size for every group to 8. All
 * three methods must list the groups in the same order, because a reader finds each group only
 * where the previous one ended.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character;

namespace GameData.Domains.Character.Display;

[Serializable]
public class RelatedCharactersForRelations : ISerializableGameData
{
	public int CharacterId;

	public CharacterSet Parents;

	public CharacterSet SwornBrothersAndSisters;

	public CharacterSet HusbandsAndWives;

	public CharacterSet Children;

	public CharacterSet FactionMembers;

	public CharacterSet Enemies;

	public CharacterSet Friends;

	public CharacterSet Adored;

	public CharacterSet Mentors;

	public CharacterSet BrothersAndSisters;

	public CharacterSet RelatedAdored;

	public CharacterSet RelatedEnemies;

	public int FactionLeaderId;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 8 is the 4-byte CharacterId plus the 4-byte FactionLeaderId; the rest is whatever
		// SerializationHelper reports for each of the twelve sets.
		return 8 + SerializationHelper.GetObjectSize(Parents) + SerializationHelper.GetObjectSize(SwornBrothersAndSisters) + SerializationHelper.GetObjectSize(HusbandsAndWives) + SerializationHelper.GetObjectSize(Children) + SerializationHelper.GetObjectSize(FactionMembers) + SerializationHelper.GetObjectSize(Enemies) + SerializationHelper.GetObjectSize(Friends) + SerializationHelper.GetObjectSize(Adored) + SerializationHelper.GetObjectSize(Mentors) + SerializationHelper.GetObjectSize(BrothersAndSisters) + SerializationHelper.GetObjectSize(RelatedAdored) + SerializationHelper.GetObjectSize(RelatedEnemies);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = CharacterId;
		pCur += 4;
		pCur += SerializationHelper.SerializeObject(pCur, Parents);
		pCur += SerializationHelper.SerializeObject(pCur, SwornBrothersAndSisters);
		pCur += SerializationHelper.SerializeObject(pCur, HusbandsAndWives);
		pCur += SerializationHelper.SerializeObject(pCur, Children);
		pCur += SerializationHelper.SerializeObject(pCur, FactionMembers);
		pCur += SerializationHelper.SerializeObject(pCur, Enemies);
		pCur += SerializationHelper.SerializeObject(pCur, Friends);
		pCur += SerializationHelper.SerializeObject(pCur, Adored);
		pCur += SerializationHelper.SerializeObject(pCur, Mentors);
		pCur += SerializationHelper.SerializeObject(pCur, BrothersAndSisters);
		pCur += SerializationHelper.SerializeObject(pCur, RelatedAdored);
		pCur += SerializationHelper.SerializeObject(pCur, RelatedEnemies);
		*(int*)pCur = FactionLeaderId;
		pCur += 4;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		CharacterId = *(int*)pCur;
		pCur += 4;
		// Groups are passed by ref because CharacterSet is a struct; passing by value would fill a
		// copy and leave the field untouched.
		pCur += SerializationHelper.DeserializeObject(pCur, ref Parents);
		pCur += SerializationHelper.DeserializeObject(pCur, ref SwornBrothersAndSisters);
		pCur += SerializationHelper.DeserializeObject(pCur, ref HusbandsAndWives);
		pCur += SerializationHelper.DeserializeObject(pCur, ref Children);
		pCur += SerializationHelper.DeserializeObject(pCur, ref FactionMembers);
		pCur += SerializationHelper.DeserializeObject(pCur, ref Enemies);
		pCur += SerializationHelper.DeserializeObject(pCur, ref Friends);
		pCur += SerializationHelper.DeserializeObject(pCur, ref Adored);
		pCur += SerializationHelper.DeserializeObject(pCur, ref Mentors);
		pCur += SerializationHelper.DeserializeObject(pCur, ref BrothersAndSisters);
		pCur += SerializationHelper.DeserializeObject(pCur, ref RelatedAdored);
		pCur += SerializationHelper.DeserializeObject(pCur, ref RelatedEnemies);
		// Read only after the twelfth set, mirroring where Serialize wrote it.
		FactionLeaderId = *(int*)pCur;
		pCur += 4;
		return (int)(pCur - pData);
	}
}

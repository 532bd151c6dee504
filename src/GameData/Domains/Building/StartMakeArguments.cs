/*
 * Carries the arguments to start making items: the character, building block, tool and material, a
 * list of shorts, item type, sub-type id and two resource sets. They are written as a 4-byte id,
 * then helper-serialized keys and list, then the type and sub-type, then the two resource sets.
 * Each step advances the cursor by the length returned, and Deserialize reads in the same order.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;
using GameData.Domains.Character;
using GameData.Domains.Item;

namespace GameData.Domains.Building;

[Serializable]
public struct StartMakeArguments : ISerializableGameData
{
	public int CharId;

	public BuildingBlockKey BuildingBlockKey;

	public ItemKey ToolKey;

	public ItemKey MaterialKey;

	/// <summary>
	/// Because this is a struct, copies share this list. Deserialize passes it by ref, so the
	/// helper is able to assign it.
	/// </summary>
	public List<short> ItemList;

	public sbyte ItemType;

	public short MakeItemSubTypeId;

	public ResourceInts ResourceCount;

	public ResourceInts NeedResource;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The 7 counts the plain fields written directly, CharId (4), ItemType (1) and
		// MakeItemSubTypeId (2). Everything else is sized by SerializationHelper.
		return 7 + SerializationHelper.GetObjectSize(BuildingBlockKey) + SerializationHelper.GetObjectSize(ToolKey) + SerializationHelper.GetObjectSize(MaterialKey) + SerializationHelper.GetSerializedSize(ItemList) + SerializationHelper.GetObjectSize(ResourceCount) + SerializationHelper.GetObjectSize(NeedResource);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = CharId;
		pCur += 4;
		pCur += SerializationHelper.SerializeObject(pCur, BuildingBlockKey);
		pCur += SerializationHelper.SerializeObject(pCur, ToolKey);
		pCur += SerializationHelper.SerializeObject(pCur, MaterialKey);
		pCur += SerializationHelper.Serialize(pCur, ItemList);
		*(sbyte*)pCur = ItemType;
		pCur += 1;
		*(short*)pCur = MakeItemSubTypeId;
		pCur += 2;
		pCur += SerializationHelper.SerializeObject(pCur, ResourceCount);
		pCur += SerializationHelper.SerializeObject(pCur, NeedResource);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		CharId = *(int*)pCur;
		pCur += 4;
		pCur += SerializationHelper.DeserializeObject(pCur, ref BuildingBlockKey);
		pCur += SerializationHelper.DeserializeObject(pCur, ref ToolKey);
		pCur += SerializationHelper.DeserializeObject(pCur, ref MaterialKey);
		pCur += SerializationHelper.Deserialize(pCur, ref ItemList);
		ItemType = *(sbyte*)pCur;
		pCur += 1;
		MakeItemSubTypeId = *(short*)pCur;
		pCur += 2;
		pCur += SerializationHelper.DeserializeObject(pCur, ref ResourceCount);
		pCur += SerializationHelper.DeserializeObject(pCur, ref NeedResource);
		return (int)(pCur - pData);
	}
}

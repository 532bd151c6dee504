/*
 * Packs the arguments for making an item into a fixed 68-byte record at hard-coded offsets: block
 * key, character, manual flag, count and type ids, material, resources and tool. The key takes
 * bytes 0–7 and the three shorts start at 13, 15 and 17. The two item keys take 8 bytes each at 19
 * and 59, and ResourceCount fills the 32 bytes between 27 and 59.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character;
using GameData.Domains.Item;

namespace GameData.Domains.Building;

[Serializable]
public struct MakeConditionArguments : ISerializableGameData
{
	public BuildingBlockKey BuildingBlockKey;

	public int CharId;

	public bool IsManual;

	public short MakeCount;

	public short MakeItemSubTypeId;

	public short MakeItemTypeId;

	public ItemKey MaterialKey;

	public ResourceInts ResourceCount;

	public ItemKey ToolKey;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 68;
	}

	public unsafe int Serialize(byte* pData)
	{
		BuildingBlockKey.Serialize(pData);
		*(int*)(pData + 8) = CharId;
		*(bool*)(pData + 12) = IsManual;
		*(short*)(pData + 13) = MakeCount;
		*(short*)(pData + 15) = MakeItemSubTypeId;
		*(short*)(pData + 17) = MakeItemTypeId;
		// Offsets are fixed numbers rather than running sums, so a change in any nested type's
		// size would need every later offset moved by hand.
		MaterialKey.Serialize(pData + 19);
		ResourceCount.Serialize(pData + 27);
		ToolKey.Serialize(pData + 59);
		// The final byte is zeroed as padding, and Deserialize does not read it.
		pData[67] = 0;
		return 68;
	}

	public unsafe int Deserialize(byte* pData)
	{
		BuildingBlockKey.Deserialize(pData);
		CharId = *(int*)(pData + 8);
		IsManual = *(bool*)(pData + 12);
		MakeCount = *(short*)(pData + 13);
		MakeItemSubTypeId = *(short*)(pData + 15);
		MakeItemTypeId = *(short*)(pData + 17);
		MaterialKey.Deserialize(pData + 19);
		ResourceCount.Deserialize(pData + 27);
		ToolKey.Deserialize(pData + 59);
		return 68;
	}
}

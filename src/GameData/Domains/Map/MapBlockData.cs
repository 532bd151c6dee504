/*
 * Holds the state of one map block: ids, template, kind, flags, move cost, and sets of the
 * characters present. It resolves the block's config, its grid position and its root block through
 * the world map model. The serialized form is a 16-byte header followed by the four character sets
 * and the template enemy list. Deserialize must read them in the same order that Serialize writes
 * them.
 */
using System;
using System.Collections.Generic;
using Config;
using GameData.Domains.Adventure;
using GameData.Serializer;

namespace GameData.Domains.Map;

[Serializable]
public class MapBlockData : ISerializableGameData
{
	public short AreaId;

	public short BlockId;

	public short TemplateId;

	/// <summary>
	/// The block a part of a large block belongs to, or -1 for a block that is its own root.
	/// </summary>
	public short RootBlockId;

	public short BelongBlockId;

	public EMapBlockSubType BlockSubType;

	public bool Visible;

	public bool Destroyed;

	public short MoveCost;

	public HashSet<int> CharacterSet;

	public HashSet<int> FixedCharacterSet;

	public HashSet<int> InfectedCharacterSet;

	public HashSet<int> EnemyCharacterSet;

	public List<MapTemplateEnemyInfo> TemplateEnemyList;

	public MapBlockItem GetConfig()
	{
		return MapBlock.Instance[TemplateId];
	}

	public bool IsCityTown()
	{
		return BlockSubType == EMapBlockSubType.City || BlockSubType == EMapBlockSubType.Town;
	}

	/// <summary>
	/// Blocks are numbered row by row, so the position is (id % size, id / size) for the area's size.
	/// </summary>
	public ByteCoordinate GetBlockPos()
	{
		// For example, in an area of size 10, block 23 sits at (3, 2).
		byte areaSize = SingletonObject.getInstance<WorldMapModel>().GetAreaSize(AreaId);
		return new ByteCoordinate((byte)(BlockId % areaSize), (byte)(BlockId / areaSize));
	}

	public MapBlockData GetRootBlock()
	{
		// A negative RootBlockId marks the block as its own root, so it is returned as is.
		if (RootBlockId < 0)
			return this;
		// The root is looked up in the same area as this block, through the world map model.
		SingletonObject.getInstance<WorldMapModel>().TryGetBlockData(new Location(AreaId, RootBlockId), out MapBlockData rootBlock);
		return rootBlock;
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The 16-byte header holds five shorts, the kind, two flags, one padding byte and
		// MoveCost.
		return 16 + SerializationHelper.GetSerializedSize(CharacterSet) + SerializationHelper.GetSerializedSize(FixedCharacterSet) + SerializationHelper.GetSerializedSize(InfectedCharacterSet) + SerializationHelper.GetSerializedSize(EnemyCharacterSet) + SerializationHelper.GetObjectsSize(TemplateEnemyList);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(short*)pCur = AreaId;
		*(short*)(pCur + 2) = BlockId;
		*(short*)(pCur + 4) = TemplateId;
		*(short*)(pCur + 6) = RootBlockId;
		*(short*)(pCur + 8) = BelongBlockId;
		*(sbyte*)(pCur + 10) = (sbyte)BlockSubType;
		*(bool*)(pCur + 11) = Visible;
		*(bool*)(pCur + 12) = Destroyed;
		// Byte 13 is padding. It is written as zero so the output does not depend on what the
		// buffer held, and Deserialize skips it.
		pCur[13] = 0;
		*(short*)(pCur + 14) = MoveCost;
		pCur += 16;
		pCur += SerializationHelper.Serialize(pCur, CharacterSet);
		pCur += SerializationHelper.Serialize(pCur, FixedCharacterSet);
		pCur += SerializationHelper.Serialize(pCur, InfectedCharacterSet);
		pCur += SerializationHelper.Serialize(pCur, EnemyCharacterSet);
		pCur += SerializationHelper.SerializeObjects(pCur, TemplateEnemyList);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		AreaId = *(short*)pCur;
		BlockId = *(short*)(pCur + 2);
		TemplateId = *(short*)(pCur + 4);
		RootBlockId = *(short*)(pCur + 6);
		BelongBlockId = *(short*)(pCur + 8);
		BlockSubType = (EMapBlockSubType)(*(sbyte*)(pCur + 10));
		Visible = *(bool*)(pCur + 11);
		Destroyed = *(bool*)(pCur + 12);
		MoveCost = *(short*)(pCur + 14);
		pCur += 16;
		// The sets are read in the order Serialize wrote them. Passing them by ref lets the helper
		// create or replace each collection.
		pCur += SerializationHelper.Deserialize(pCur, ref CharacterSet);
		pCur += SerializationHelper.Deserialize(pCur, ref FixedCharacterSet);
		pCur += SerializationHelper.Deserialize(pCur, ref InfectedCharacterSet);
		pCur += SerializationHelper.Deserialize(pCur, ref EnemyCharacterSet);
		pCur += SerializationHelper.DeserializeObjects(pCur, ref TemplateEnemyList);
		return (int)(pCur - pData);
	}
}

/*
 * A fixed 24-byte record of twelve fields packed in field order with no gaps: 19 bytes of shorts
 * and sbytes, then 5 zeroed pad bytes; Deserialize reads the 19 bytes and returns 24 to step over
 * the pad.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class AdventureMapPoint : ISerializableGameData
	{
		public short Index;
		public short PosX;
		public short PosY;
		public short TerrainId;
		public sbyte NodeType;
		public sbyte NodeContentType;
		public short NodeContentIndex;
		public sbyte AffiliatedBranchIdx;
		public sbyte SevenElementType;
		public short SevenElementCost;
		public sbyte JudgeSkill;
		public short JudgeValue;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 24;
		}

		public unsafe int Serialize(byte* pData)
		{
			// Byte offsets: Index 0, PosX 2, PosY 4, TerrainId 6, NodeType 8, NodeContentType 9,
			// NodeContentIndex 10, AffiliatedBranchIdx 12, SevenElementType 13, SevenElementCost
			// 14, JudgeSkill 16, JudgeValue 17.
			byte* ptr = pData;
			*(short*)ptr = Index;
			ptr += 2;
			*(short*)ptr = PosX;
			ptr += 2;
			*(short*)ptr = PosY;
			ptr += 2;
			*(short*)ptr = TerrainId;
			ptr += 2;
			*(sbyte*)ptr = NodeType;
			ptr += 1;
			*(sbyte*)ptr = NodeContentType;
			ptr += 1;
			*(short*)ptr = NodeContentIndex;
			ptr += 2;
			*(sbyte*)ptr = AffiliatedBranchIdx;
			ptr += 1;
			*(sbyte*)ptr = SevenElementType;
			ptr += 1;
			*(short*)ptr = SevenElementCost;
			ptr += 2;
			*(sbyte*)ptr = JudgeSkill;
			ptr += 1;
			*(short*)ptr = JudgeValue;
			ptr += 2;
			// A new field must fit in these 5 bytes, or else the size 24 must change here, in
			// GetSerializedSize, in Deserialize and in the 24s in AdventureMapTrunk.
			new Span<byte>(ptr, 5).Clear();
			return 24;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			Index = *(short*)ptr;
			ptr += 2;
			PosX = *(short*)ptr;
			ptr += 2;
			PosY = *(short*)ptr;
			ptr += 2;
			TerrainId = *(short*)ptr;
			ptr += 2;
			NodeType = *(sbyte*)ptr;
			ptr += 1;
			NodeContentType = *(sbyte*)ptr;
			ptr += 1;
			NodeContentIndex = *(short*)ptr;
			ptr += 2;
			AffiliatedBranchIdx = *(sbyte*)ptr;
			ptr += 1;
			SevenElementType = *(sbyte*)ptr;
			ptr += 1;
			SevenElementCost = *(short*)ptr;
			ptr += 2;
			JudgeSkill = *(sbyte*)ptr;
			ptr += 1;
			JudgeValue = *(short*)ptr;
			ptr += 2;
			return 24;
		}
	}
}

/*
 * Stores a life skill's template id and a reading-state byte whose low five bits mark the read
 * pages, in a fixed 4-byte record with one zero padding byte.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct LifeSkillItem : ISerializableGameData
	{
		public short SkillTemplateId;
		public byte ReadingState;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 4;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = SkillTemplateId;
			ptr += 2;
			*(byte*)ptr = ReadingState;
			ptr += 1;
			new Span<byte>(ptr, 1).Clear();
			return 4;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			SkillTemplateId = *(short*)ptr;
			ptr += 2;
			ReadingState = *(byte*)ptr;
			ptr += 1;
			return 4;
		}

		public bool IsPageRead(byte pageId)
		{
			// Bit pageId of ReadingState is that page's flag. With ReadingState 21 (binary 10101),
			// pages 0, 2 and 4 are read, so GetReadPagesCount returns 3 and IsAllPagesRead is
			// false.
			return (ReadingState & (1 << pageId)) != 0;
		}

		public int GetReadPagesCount()
		{
			int count = 0;
			for (byte pageId = 0; pageId < 5; pageId++)
			{
				if (IsPageRead(pageId))
					count++;
			}
			return count;
		}

		public bool IsAllPagesRead()
		{
			return GetReadPagesCount() == 5;
		}
	}
}

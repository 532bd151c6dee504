/*
 * Describes an enemy nest site by its nest template, creation date and the ids of its enemy
 * characters. These are written as 6 fixed bytes followed by a ushort count and 4 bytes per id. A
 * count of ushort.MaxValue marks a null list, and the count is cast to ushort, so real lists must
 * stay below 65535 entries.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class EnemyNestSiteExtraData : ISerializableGameData
	{
		public short NestTemplateId;
		public int CreateDate;
		public List<int> EnemyCharIds = new List<int>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 6;
			// Example: three enemies take 6 + 2 + 3 × 4 = 20 bytes.
			size += 2 + (EnemyCharIds != null ? 4 * EnemyCharIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = NestTemplateId;
			ptr += 2;
			*(int*)ptr = CreateDate;
			ptr += 4;
			if (EnemyCharIds != null)
			{
				*(ushort*)ptr = (ushort)EnemyCharIds.Count;
				ptr += 2;
				for (int i1 = 0; i1 < EnemyCharIds.Count; i1++)
				{
					*(int*)ptr = EnemyCharIds[i1];
					ptr += 4;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			NestTemplateId = *(short*)ptr;
			ptr += 2;
			CreateDate = *(int*)ptr;
			ptr += 4;
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				EnemyCharIds = null;
			else
			{
				// An existing list is cleared and refilled, so other holders of it see the new
				// ids.
				if (EnemyCharIds == null)
					EnemyCharIds = new List<int>(count2);
				else
					EnemyCharIds.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					int element4 = default;
					element4 = *(int*)ptr;
					ptr += 4;
					EnemyCharIds.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}

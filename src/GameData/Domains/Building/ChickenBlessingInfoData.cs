/*
 * Records a chicken blessing by the chicken template, start date and the ids of its target
 * characters. These are written as 6 fixed bytes, a ushort count and 4 bytes per id, and a count
 * of ushort.MaxValue marks a null list.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Building
{
	public struct ChickenBlessingInfoData : ISerializableGameData
	{
		public short ChickenTemplateId;
		public int StartDate;
		/// <summary>
		/// Because this is a struct, every copy shares the same list object, so a change made
		/// through one copy shows in all. A default instance has a null list, which serializes as
		/// the null marker.
		/// </summary>
		public List<int> TargetCharIds;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 6;
			// Example: two targets give 6 + 2 + 2 × 4 = 16 bytes.
			size += 2 + (TargetCharIds != null ? 4 * TargetCharIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = ChickenTemplateId;
			ptr += 2;
			*(int*)ptr = StartDate;
			ptr += 4;
			if (TargetCharIds != null)
			{
				*(ushort*)ptr = (ushort)TargetCharIds.Count;
				ptr += 2;
				for (int i1 = 0; i1 < TargetCharIds.Count; i1++)
				{
					*(int*)ptr = TargetCharIds[i1];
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
			ChickenTemplateId = *(short*)ptr;
			ptr += 2;
			StartDate = *(int*)ptr;
			ptr += 4;
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				TargetCharIds = null;
			else
			{
				// Clearing the existing list here also empties it for every copy that shares it.
				if (TargetCharIds == null)
					TargetCharIds = new List<int>(count2);
				else
					TargetCharIds.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					int element4 = default;
					element4 = *(int*)ptr;
					ptr += 4;
					TargetCharIds.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}

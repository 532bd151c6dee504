/*
 * Holds the information an event offers for selection and copies the list to and from a raw buffer
 * as a ushort count followed by each NormalInformation's serialized bytes, with ushort.MaxValue
 * standing for a null list.
 */
using System.Collections.Generic;
using GameData.Domains.Information;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public class EventSelectInformationData : ISerializableGameData
	{
		public List<NormalInformation> NormalInformationList = new List<NormalInformation>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// The size takes each element as 3 bytes, so a list of 4 gives 2 + 12 = 14.
			size += 2 + (NormalInformationList != null ? 3 * NormalInformationList.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (NormalInformationList != null)
			{
				*(ushort*)ptr = (ushort)NormalInformationList.Count;
				ptr += 2;
				for (int i1 = 0; i1 < NormalInformationList.Count; i1++)
				{
					ptr += NormalInformationList[i1].Serialize(ptr);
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
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				NormalInformationList = null;
			else
			{
				// A list already present is cleared and reused; otherwise a new one is made with
				// the read count as its capacity.
				if (NormalInformationList == null)
					NormalInformationList = new List<NormalInformation>(count2);
				else
					NormalInformationList.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					NormalInformation element4 = default;
					ptr += element4.Deserialize(ptr);
					NormalInformationList.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}

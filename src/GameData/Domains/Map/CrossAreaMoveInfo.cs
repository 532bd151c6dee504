/*
 * Describes a move between two areas and its costs, with an optional route, and packs it into
 * bytes. After 16 fixed bytes comes a 4-byte length, then the route's own bytes. A length of 0
 * means there is no route.
 */
using GameData.Serializer;

namespace GameData.Domains.Map
{
	public class CrossAreaMoveInfo : ISerializableGameData
	{
		public short FromAreaId;
		public short ToAreaId;
		public int CostedDays;
		public int MoneyCost;
		public int AuthorityCost;
		public TravelRoute Route;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// The fixed part is 2 + 2 + 4 + 4 + 4 = 16 bytes, for the two area ids and the three
			// costs.
			int size = 16;
			size += 4 + (Route != null ? Route.GetSerializedSize() : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = FromAreaId;
			ptr += 2;
			*(short*)ptr = ToAreaId;
			ptr += 2;
			*(int*)ptr = CostedDays;
			ptr += 4;
			*(int*)ptr = MoneyCost;
			ptr += 4;
			*(int*)ptr = AuthorityCost;
			ptr += 4;
			if (Route != null)
			{
				// The length slot is reserved first and filled in once Route reports how many
				// bytes it wrote.
				byte* pSize = ptr;
				ptr += 4;
				int size = Route.Serialize(ptr);
				*(int*)pSize = size;
				ptr += size;
			}
			else
			{
				*(int*)ptr = 0;
				ptr += 4;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			FromAreaId = *(short*)ptr;
			ptr += 2;
			ToAreaId = *(short*)ptr;
			ptr += 2;
			CostedDays = *(int*)ptr;
			ptr += 4;
			MoneyCost = *(int*)ptr;
			ptr += 4;
			AuthorityCost = *(int*)ptr;
			ptr += 4;
			int size1 = *(int*)ptr;
			ptr += 4;
			// A stored length of 0 reads back as a null Route.
			if (size1 > 0)
			{
				if (Route == null)
					Route = new TravelRoute();
				Route.Deserialize(ptr);
				// The pointer advances by the stored length rather than by Deserialize's return
				// value, so the reader stays in step with the size written by Serialize.
				ptr += size1;
			}
			else
				Route = null;
			return (int)(ptr - pData);
		}
	}
}

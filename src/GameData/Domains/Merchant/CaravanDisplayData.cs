/*
 * Holds what is shown about a caravan: its ids, target area and an optional path, packed into
 * bytes. After 8 fixed bytes comes a 4-byte length, then the path's bytes. A length of 0 reads
 * back as no path.
 */
using GameData.Serializer;

namespace GameData.Domains.Merchant
{
	public class CaravanDisplayData : ISerializableGameData
	{
		public int CaravanId;
		public short MerchantTemplateId;
		public short TargetArea;
		public CaravanPath PathInArea;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// The fixed part is 4 + 2 + 2 = 8 bytes, for CaravanId, MerchantTemplateId and
			// TargetArea.
			int size = 8;
			size += 4 + (PathInArea != null ? PathInArea.GetSerializedSize() : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CaravanId;
			ptr += 4;
			*(short*)ptr = MerchantTemplateId;
			ptr += 2;
			*(short*)ptr = TargetArea;
			ptr += 2;
			if (PathInArea != null)
			{
				// The length slot is reserved first and filled in after PathInArea reports how
				// many bytes it wrote.
				byte* pSize = ptr;
				ptr += 4;
				int size = PathInArea.Serialize(ptr);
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
			CaravanId = *(int*)ptr;
			ptr += 4;
			MerchantTemplateId = *(short*)ptr;
			ptr += 2;
			TargetArea = *(short*)ptr;
			ptr += 2;
			int size1 = *(int*)ptr;
			ptr += 4;
			// A stored length of 0 leaves PathInArea null. Otherwise the existing object is reused
			// if there is one.
			if (size1 > 0)
			{
				if (PathInArea == null)
					PathInArea = new CaravanPath();
				PathInArea.Deserialize(ptr);
				// The pointer advances by the stored length, keeping the reader in step with what
				// Serialize wrote.
				ptr += size1;
			}
			else
				PathInArea = null;
			return (int)(ptr - pData);
		}
	}
}

/*
 * Stores one adventure site's template id, state and remaining months as a fixed 12-byte record:
 * two bytes, one byte and two bytes of fields, followed by seven zero bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class AdventureSiteData : ISerializableGameData
	{
		public short TemplateId;
		public sbyte SiteState;
		public short RemainingMonths;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 12;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = TemplateId;
			ptr += 2;
			*(sbyte*)ptr = SiteState;
			ptr += 1;
			*(short*)ptr = RemainingMonths;
			ptr += 2;
			// The seven zero bytes pad the record out to 12. Deserialize never reads them and
			// still reports 12.
			new Span<byte>(ptr, 7).Clear();
			return 12;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			TemplateId = *(short*)ptr;
			ptr += 2;
			SiteState = *(sbyte*)ptr;
			ptr += 1;
			RemainingMonths = *(short*)ptr;
			ptr += 2;
			return 12;
		}
	}
}

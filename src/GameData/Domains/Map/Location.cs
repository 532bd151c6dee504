/*
 * Identifies a block by area id and block id. It provides value equality, hashing and a fixed
 * 4-byte serialized form, and uses -1/-1 as the invalid location.
 */
using GameData.Serializer;

namespace GameData.Domains.Map
{
	public struct Location : ISerializableGameData
	{
		public short AreaId;
		public short BlockId;

		/// <summary>
		/// IsValid treats any negative id as invalid, not only Invalid itself.
		/// </summary>
		public static readonly Location Invalid = new Location(-1, -1);

		public Location(short areaId, short blockId)
		{
			AreaId = areaId;
			BlockId = blockId;
		}

		public bool IsValid()
		{
			return AreaId >= 0 && BlockId >= 0;
		}

		public static bool operator ==(Location lhs, Location rhs)
		{
			return lhs.AreaId == rhs.AreaId && lhs.BlockId == rhs.BlockId;
		}

		public static bool operator !=(Location lhs, Location rhs)
		{
			return !(lhs == rhs);
		}

		public override bool Equals(object obj)
		{
			return obj is Location other && this == other;
		}

		public override int GetHashCode()
		{
			// AreaId fills the high 16 bits and BlockId the low 16. The ushort cast keeps a
			// negative BlockId from spilling into the high half. For example, (2, 5) hashes to 2 *
			// 65536 + 5 = 131077.
			return (AreaId << 16) | (ushort)BlockId;
		}

		public override string ToString() => $"({AreaId},{BlockId})";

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
			*(short*)ptr = AreaId;
			ptr += 2;
			*(short*)ptr = BlockId;
			ptr += 2;
			return 4;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			AreaId = *(short*)ptr;
			ptr += 2;
			BlockId = *(short*)ptr;
			ptr += 2;
			return 4;
		}
	}
}

/*
 * A fixed eight-byte key pairing a world id with a character id, written and read as two ints in
 * that order, WorldId at offset 0 and CharId at 4.
 */
using GameData.Serializer;

namespace GameData.Domains.Global.Inscription
{
	public struct InscribedCharacterKey : ISerializableGameData
	{
		public int WorldId;
		public int CharId;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 8;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = WorldId;
			ptr += 4;
			*(int*)ptr = CharId;
			ptr += 4;
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			WorldId = *(int*)ptr;
			ptr += 4;
			CharId = *(int*)ptr;
			ptr += 4;
			return 8;
		}
	}
}

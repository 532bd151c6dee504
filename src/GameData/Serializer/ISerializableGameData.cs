/*
 * A value that writes itself to, and reads itself from, raw memory, and reports its byte size.
 */
namespace GameData.Serializer
{
	public interface ISerializableGameData
	{
		bool IsSerializedSizeFixed();

		int GetSerializedSize();

		unsafe int Serialize(byte* pData);

		unsafe int Deserialize(byte* pData);
	}
}

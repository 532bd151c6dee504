using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	/// <summary>
	/// A value type for one event option, holding its key, its text and whether it can be chosen,
	/// copied to and from a raw buffer as two length-prefixed UTF-16 strings and a trailing bool
	/// byte.
	/// </summary>
	public struct EventOptionInfo : ISerializableGameData
	{
		public string OptionKey;
		public string OptionContent;
		public bool Available;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 1 is the Available byte; each string adds a 4-byte length and 2 bytes per char, e.g.
			// key "k1" and null content give 1 + 8 + 4 = 13.
			int size = 1;
			size += 4 + (OptionKey != null ? OptionKey.Length * 2 : 0);
			size += 4 + (OptionContent != null ? OptionContent.Length * 2 : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (OptionKey != null)
			{
				*(int*)ptr = OptionKey.Length;
				ptr += 4;
				fixed (char* pChars = OptionKey)
				{
					Buffer.MemoryCopy(pChars, ptr, OptionKey.Length * 2, OptionKey.Length * 2);
				}
				ptr += OptionKey.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			if (OptionContent != null)
			{
				*(int*)ptr = OptionContent.Length;
				ptr += 4;
				fixed (char* pChars = OptionContent)
				{
					Buffer.MemoryCopy(pChars, ptr, OptionContent.Length * 2, OptionContent.Length * 2);
				}
				ptr += OptionContent.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			*(bool*)ptr = Available;
			ptr += 1;
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int len1 = *(int*)ptr;
			ptr += 4;
			if (len1 >= 0)
			{
				OptionKey = new string((char*)ptr, 0, len1);
				ptr += len1 * 2;
			}
			else
				OptionKey = null;
			int len2 = *(int*)ptr;
			ptr += 4;
			if (len2 >= 0)
			{
				OptionContent = new string((char*)ptr, 0, len2);
				ptr += len2 * 2;
			}
			else
				OptionContent = null;
			Available = *(bool*)ptr;
			ptr += 1;
			return (int)(ptr - pData);
		}
	}
}

/*
 * Holds an event's text-input request and copies it to and from a raw byte buffer in a fixed field
 * order: InputType as one byte, DefaultText as an int length and its UTF-16 chars, then MaxLength
 * as an int.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public class EventInputRequestData : ISerializableGameData
	{
		public sbyte InputType;
		public string DefaultText;
		public int MaxLength;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 5 counts InputType and MaxLength; the text adds a 4-byte length and 2 bytes per
			// char, so "abc" gives 5 + 4 + 6 = 15.
			int size = 5;
			size += 4 + (DefaultText != null ? DefaultText.Length * 2 : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(sbyte*)ptr = InputType;
			ptr += 1;
			if (DefaultText != null)
			{
				*(int*)ptr = DefaultText.Length;
				ptr += 4;
				fixed (char* pChars = DefaultText)
				{
					Buffer.MemoryCopy(pChars, ptr, DefaultText.Length * 2, DefaultText.Length * 2);
				}
				ptr += DefaultText.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			*(int*)ptr = MaxLength;
			ptr += 4;
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			InputType = *(sbyte*)ptr;
			ptr += 1;
			int len1 = *(int*)ptr;
			ptr += 4;
			// A negative length is the null marker Serialize writes, so null and an empty string
			// stay distinct after a round trip.
			if (len1 >= 0)
			{
				DefaultText = new string((char*)ptr, 0, len1);
				ptr += len1 * 2;
			}
			else
				DefaultText = null;
			MaxLength = *(int*)ptr;
			ptr += 4;
			return (int)(ptr - pData);
		}
	}
}

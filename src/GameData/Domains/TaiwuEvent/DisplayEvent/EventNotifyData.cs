/*
 * Holds an event's id and its content text and copies both to and from a raw byte buffer, each as
 * an int length followed by UTF-16 chars, id first; Deserialize must read them in the same order
 * Serialize wrote them.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public class EventNotifyData : ISerializableGameData
	{
		public string EventGuid;
		public string Content;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Each string costs 4 bytes of length plus 2 per char, and still costs the 4 when
			// null, since null is written as a length of -1.
			size += 4 + (EventGuid != null ? EventGuid.Length * 2 : 0);
			size += 4 + (Content != null ? Content.Length * 2 : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (EventGuid != null)
			{
				*(int*)ptr = EventGuid.Length;
				ptr += 4;
				fixed (char* pChars = EventGuid)
				{
					Buffer.MemoryCopy(pChars, ptr, EventGuid.Length * 2, EventGuid.Length * 2);
				}
				ptr += EventGuid.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			if (Content != null)
			{
				*(int*)ptr = Content.Length;
				ptr += 4;
				fixed (char* pChars = Content)
				{
					Buffer.MemoryCopy(pChars, ptr, Content.Length * 2, Content.Length * 2);
				}
				ptr += Content.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int len1 = *(int*)ptr;
			ptr += 4;
			// Length -1 restores null, and the pointer then moves only past the 4-byte length.
			if (len1 >= 0)
			{
				EventGuid = new string((char*)ptr, 0, len1);
				ptr += len1 * 2;
			}
			else
				EventGuid = null;
			int len2 = *(int*)ptr;
			ptr += 4;
			if (len2 >= 0)
			{
				Content = new string((char*)ptr, 0, len2);
				ptr += len2 * 2;
			}
			else
				Content = null;
			return (int)(ptr - pData);
		}
	}
}

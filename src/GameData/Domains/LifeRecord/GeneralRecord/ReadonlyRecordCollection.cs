using System;
using System.Collections.Generic;
using GameData.Domains.Item;
using GameData.Domains.Map;
using GameData.Serializer;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	/// <summary>
	/// Records packed back to back in RawData, found through their start offsets. Serialized as the
	/// data size, the data, the record count and the offsets.
	/// </summary>
	[Serializable]
	public class ReadonlyRecordCollection : ISerializableGameData
	{
		public byte[] RawData;

		public int Size;

		protected readonly List<int> RecordOffsets = new List<int>();

		public ReadonlyRecordCollection()
		{
			RawData = Array.Empty<byte>();
		}

		/// <summary>
		/// Moves to the next record; start with pointer -1.
		/// </summary>
		public bool Next(ref int pointer, ref int offset)
		{
			if (pointer + 1 >= RecordOffsets.Count)
				return false;
			pointer++;
			offset = RecordOffsets[pointer];
			return true;
		}

		/// <summary>
		/// Reads one argument of the given type at *ppData, moves past it and returns its index in
		/// the matching list of the argument collection, adding it there if it is new.
		/// </summary>
		public unsafe static int ReadArgumentAndGetIndex(sbyte parameterType, byte** ppData, ArgumentCollection argumentCollection)
		{
			byte* pData = *ppData;
			switch (parameterType)
			{
				case ParameterType.Character:
					*ppData += 4;
					return AddUnique(argumentCollection.Characters, *(int*)pData);
				case ParameterType.Location:
					*ppData += 4;
					return AddUnique(argumentCollection.Locations, new Location(*(short*)pData, *(short*)(pData + 2)));
				case ParameterType.Settlement:
					*ppData += 2;
					return AddUnique(argumentCollection.Settlements, *(short*)pData);
				case ParameterType.Item:
				{
					ItemKey itemKey = new ItemKey();
					*ppData += itemKey.Deserialize(pData);
					return AddUnique(argumentCollection.Items, itemKey);
				}
				case ParameterType.Integer:
					*ppData += 4;
					return AddUnique(argumentCollection.Integers, *(int*)pData);
				case ParameterType.String:
				{
					*ppData += SerializationHelper.Deserialize(pData, out string value);
					return AddUnique(argumentCollection.Strings, value);
				}
				default:
					throw new ArgumentException("Unknown record parameter type: " + parameterType);
			}
		}

		private static int AddUnique<T>(List<T> list, T value)
		{
			int index = list.IndexOf(value);
			if (index >= 0)
				return index;
			list.Add(value);
			return list.Count - 1;
		}

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public virtual int GetSerializedSize()
		{
			return 8 + Size + 4 * RecordOffsets.Count;
		}

		public virtual unsafe int Serialize(byte* pData)
		{
			*(int*)pData = Size;
			fixed (byte* pRawData = RawData)
			{
				Buffer.MemoryCopy(pRawData, pData + 4, Size, Size);
			}
			byte* pCur = pData + 4 + Size;
			*(int*)pCur = RecordOffsets.Count;
			pCur += 4;
			for (int i = 0; i < RecordOffsets.Count; i++)
			{
				*(int*)pCur = RecordOffsets[i];
				pCur += 4;
			}
			return (int)(pCur - pData);
		}

		public virtual unsafe int Deserialize(byte* pData)
		{
			Size = *(int*)pData;
			RawData = new byte[Size];
			fixed (byte* pRawData = RawData)
			{
				Buffer.MemoryCopy(pData + 4, pRawData, Size, Size);
			}
			byte* pCur = pData + 4 + Size;
			int count = *(int*)pCur;
			pCur += 4;
			RecordOffsets.Clear();
			for (int i = 0; i < count; i++)
			{
				RecordOffsets.Add(*(int*)pCur);
				pCur += 4;
			}
			return (int)(pCur - pData);
		}
	}
}

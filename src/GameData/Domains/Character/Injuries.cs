/*
 * Keeps an outer and an inner injury value for each of seven body parts. They are serialized as
 * the seven outer bytes, then the seven inner bytes, then two zero padding bytes, 16 bytes in all.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct Injuries : ISerializableGameData
	{
		public unsafe fixed sbyte Outer[7];
		public unsafe fixed sbyte Inner[7];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 16;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 7; i1++)
			{
				*(sbyte*)ptr = Outer[i1];
				ptr += 1;
			}
			for (int i2 = 0; i2 < 7; i2++)
			{
				*(sbyte*)ptr = Inner[i2];
				ptr += 1;
			}
			new Span<byte>(ptr, 2).Clear();
			return 16;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i3 = 0; i3 < 7; i3++)
			{
				Outer[i3] = *(sbyte*)ptr;
				ptr += 1;
			}
			for (int i4 = 0; i4 < 7; i4++)
			{
				Inner[i4] = *(sbyte*)ptr;
				ptr += 1;
			}
			return 16;
		}

		/// <summary>
		/// bodyPart indexes both arrays directly, so it must lie in 0 to 6.
		/// </summary>
		public unsafe (sbyte outer, sbyte inner) Get(sbyte bodyPart)
		{
			return (Outer[bodyPart], Inner[bodyPart]);
		}

		public unsafe sbyte Get(sbyte bodyPart, bool isInnerInjury)
		{
			return isInnerInjury ? Inner[bodyPart] : Outer[bodyPart];
		}

		public unsafe int GetSum()
		{
			int sum = 0;
			// Adds both values of every part: outer 2 and inner 3 on one part, with zero
			// elsewhere, gives a sum of 5.
			for (int i = 0; i < 7; i++)
				sum += Outer[i] + Inner[i];
			return sum;
		}
	}
}

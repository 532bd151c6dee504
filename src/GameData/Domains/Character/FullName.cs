/*
 * Stores a character's name as surname and given-name ids, each with an optional custom-text id,
 * plus a type byte, in a fixed 10-byte record. It also turns these ids into display strings.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct FullName : ISerializableGameData
	{
		public short SurnameId;
		public short CustomSurnameId;
		public short GivenNameId;
		public short CustomGivenNameId;
		public sbyte Type;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 10;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = SurnameId;
			ptr += 2;
			*(short*)ptr = CustomSurnameId;
			ptr += 2;
			*(short*)ptr = GivenNameId;
			ptr += 2;
			*(short*)ptr = CustomGivenNameId;
			ptr += 2;
			*(sbyte*)ptr = Type;
			ptr += 1;
			// The four shorts and the type byte fill 9 bytes, and this zeroes the tenth so the
			// record is always 10 bytes with nothing stale in it.
			new Span<byte>(ptr, 1).Clear();
			return 10;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			SurnameId = *(short*)ptr;
			ptr += 2;
			CustomSurnameId = *(short*)ptr;
			ptr += 2;
			GivenNameId = *(short*)ptr;
			ptr += 2;
			CustomGivenNameId = *(short*)ptr;
			ptr += 2;
			Type = *(sbyte*)ptr;
			ptr += 1;
			return 10;
		}

		/// <summary>
		/// The custom names where the player gave them, else the texts of the name ids (Surname_language, GivenName_language).
		/// </summary>
		public (string surname, string givenName) GetName(sbyte gender, Dictionary<int, string> customTexts)
		{
			// A negative custom id short-circuits past the customTexts lookup, and an id missing
			// from customTexts also falls through. In both cases the text comes from the config
			// table by the plain id; the given name is handled the same way on the next line.
			string surname = CustomSurnameId >= 0 && customTexts.TryGetValue(CustomSurnameId, out string customSurname) ? customSurname : LocalStringManager.GetConfig("Surname_language", SurnameId);
			string givenName = CustomGivenNameId >= 0 && customTexts.TryGetValue(CustomGivenNameId, out string customGivenName) ? customGivenName : LocalStringManager.GetConfig("GivenName_language", GivenNameId);
			return (surname, givenName);
		}
	}
}

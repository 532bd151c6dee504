/*
 * Keeps a character's seven personality values, read under one character-domain field id. The
 * values are copied from the deserialized fixed buffer into an array that is filled in place.
 */
using System;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The personality values of a character, by personality type.
	/// </summary>
	public class PersonalityMonitor : MonitorDataItemBase
	{
		public const uint PersonalitiesField = 16;

		private readonly sbyte[] _personalities = new sbyte[7];

		public sbyte[] Personalities => _personalities;

		public PersonalityMonitor()
		{
			// The method group is the reader; it refills the readonly array, so a held
			// Personalities reference sees updates.
			Field(PersonalitiesField, Read);
		}

		private unsafe void Read(GameData.Utilities.RawDataPool pool, int offset)
		{
			Personalities values = default;
			Serializer.Deserialize(pool, offset, ref values);
			for (int i = 0; i < _personalities.Length; i++)
				_personalities[i] = values.Items[i];
		}

		public void AddPersonalitiesListener(Action listener) => AddListener(PersonalitiesField, listener);

		public void RemovePersonalitiesListener(Action listener) => RemoveListener(PersonalitiesField, listener);
	}
}

/*
 * Keeps a character's injuries, poisons and poison resistances, each read under its own
 * character-domain field id. Poisons and resistances are six-entry arrays refilled in place from a
 * fixed buffer, and one listener method covers both of them.
 */
using System;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// Injuries, poisons and poison resistances of a character.
	/// </summary>
	public class InjuryPoisonMonitor : MonitorDataItemBase
	{
		public const uint InjuriesField = 26;
		public const uint PoisonsField = 44;
		public const uint PoisonResistsField = 45;

		private Injuries _injuries;
		/// <summary>
		/// Six entries each; Read copies exactly the array's length from the deserialized buffer.
		/// </summary>
		private readonly int[] _poisons = new int[6];
		private readonly int[] _poisonResists = new int[6];

		public Injuries Injuries => _injuries;
		public int[] Poisons => _poisons;
		public int[] PoisonResists => _poisonResists;

		public InjuryPoisonMonitor()
		{
			Field(InjuriesField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _injuries));
			Field(PoisonsField, (pool, offset) => Read(pool, offset, _poisons));
			Field(PoisonResistsField, (pool, offset) => Read(pool, offset, _poisonResists));
		}

		/// <summary>
		/// Deserializes into a struct on the stack and copies its fixed buffer into the given
		/// array.
		/// </summary>
		private static unsafe void Read(GameData.Utilities.RawDataPool pool, int offset, int[] into)
		{
			PoisonInts values = default;
			Serializer.Deserialize(pool, offset, ref values);
			for (int i = 0; i < into.Length; i++)
				into[i] = values.Items[i];
		}

		public void AddInjuriesListener(Action listener) => AddListener(InjuriesField, listener);

		public void RemoveInjuriesListener(Action listener) => RemoveListener(InjuriesField, listener);

		/// <summary>
		/// Poisons and resistances share one listener, so it is called for a change to either.
		/// </summary>
		public void AddPoisonsListener(Action listener)
		{
			AddListener(PoisonsField, listener);
			AddListener(PoisonResistsField, listener);
		}

		public void RemovePoisonsListener(Action listener)
		{
			RemoveListener(PoisonsField, listener);
			RemoveListener(PoisonResistsField, listener);
		}
	}
}

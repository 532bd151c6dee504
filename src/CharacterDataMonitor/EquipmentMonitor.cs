/*
 * Keeps a character's equipped item keys and its current and maximum equipment load. Each value is
 * read under its own character-domain field id, and the load listener hears changes to either
 * load.
 */
using System;
using GameData.Domains.Item;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The equipped item of each slot and the equipment load of a character (load in hundredths).
	/// </summary>
	public class EquipmentMonitor : MonitorDataItemBase
	{
		public const uint EquipmentField = 47;
		public const uint CurEquipmentLoadField = 48;
		public const uint MaxEquipmentLoadField = 49;

		/// <summary>
		/// Starts as an empty array, and a null read is replaced by one, so Equipment is not null.
		/// </summary>
		private ItemKey[] _equipment = new ItemKey[0];
		private int _curEquipmentLoad;
		private int _maxEquipmentLoad;

		public ItemKey[] Equipment => _equipment;
		public int CurEquipmentLoad => _curEquipmentLoad;
		public int MaxEquipmentLoad => _maxEquipmentLoad;

		public EquipmentMonitor()
		{
			Field(EquipmentField, (pool, offset) =>
			{
				Serializer.Deserialize(pool, offset, ref _equipment);
				_equipment ??= new ItemKey[0];
			});
			Field(CurEquipmentLoadField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _curEquipmentLoad));
			Field(MaxEquipmentLoadField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _maxEquipmentLoad));
		}

		/// <summary>
		/// One listener covers both loads, since a view of load usually needs the pair.
		/// </summary>
		public void AddEquipmentLoadChangeListener(Action listener)
		{
			AddListener(CurEquipmentLoadField, listener);
			AddListener(MaxEquipmentLoadField, listener);
		}

		public void RemoveEquipmentLoadChangeListener(Action listener)
		{
			RemoveListener(CurEquipmentLoadField, listener);
			RemoveListener(MaxEquipmentLoadField, listener);
		}
	}
}

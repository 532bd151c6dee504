/*
 * Keeps the eight resource amounts a character carries, read under one character-domain field id.
 * The values are copied from a deserialized fixed buffer into an array that is filled in place.
 */
using System;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The resources a character carries, by resource type.
	/// </summary>
	public class ResourceMonitor : MonitorDataItemBase
	{
		public const uint ResourcesField = 34;

		/// <summary>
		/// Eight entries, and Read copies exactly that many values from the buffer.
		/// </summary>
		private readonly int[] _resources = new int[8];

		public int[] Resources => _resources;

		public ResourceMonitor()
		{
			Field(ResourcesField, Read);
		}

		/// <summary>
		/// Overwrites every entry on each update, so the array always holds the latest values.
		/// </summary>
		private unsafe void Read(GameData.Utilities.RawDataPool pool, int offset)
		{
			ResourceInts values = default;
			Serializer.Deserialize(pool, offset, ref values);
			for (int i = 0; i < _resources.Length; i++)
				_resources[i] = values.Items[i];
		}

		public void AddResourcesListener(Action listener) => AddListener(ResourcesField, listener);

		public void RemoveResourcesListener(Action listener) => RemoveListener(ResourcesField, listener);
	}
}

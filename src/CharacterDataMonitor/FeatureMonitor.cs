/*
 * Keeps a character's feature ids, read under one character-domain field id. A null read becomes
 * an empty list, so FeatureIds stays non-null.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The feature ids of a character.
	/// </summary>
	public class FeatureMonitor : MonitorDataItemBase
	{
		public const uint FeatureIdsField = 17;

		private List<short> _featureIds = new List<short>();

		public List<short> FeatureIds => _featureIds;

		public FeatureMonitor()
		{
			Field(FeatureIdsField, (pool, offset) =>
			{
				Serializer.Deserialize(pool, offset, ref _featureIds);
				// Guards against a null deserialization result.
				_featureIds ??= new List<short>();
			});
		}

		public void AddFeatureListener(Action listener) => AddListener(FeatureIdsField, listener);

		public void RemoveFeatureListener(Action listener) => RemoveListener(FeatureIdsField, listener);
	}
}

/*
 * Keeps a character's disorder of qi, read under one character-domain field id. For a dead
 * character the base class only marks the monitor complete, so the value stays 0.
 */
using System;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The disorder of qi of a character.
	/// </summary>
	public class DisorderOfQiMonitor : MonitorDataItemBase
	{
		public const uint DisorderOfQiField = 46;

		private short _disorderOfQi;

		public short DisorderOfQi => _disorderOfQi;

		public DisorderOfQiMonitor()
		{
			Field(DisorderOfQiField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _disorderOfQi));
		}

		public void AddDisorderOfQiListener(Action listener) => AddListener(DisorderOfQiField, listener);

		public void RemoveDisorderOfQiListener(Action listener) => RemoveListener(DisorderOfQiField, listener);
	}
}

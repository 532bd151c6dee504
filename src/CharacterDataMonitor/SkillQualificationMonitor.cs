/*
 * Keeps a character's skill qualification bonuses, read under one character-domain field id, and
 * replaces the list on each read. A null result becomes an empty list.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The skill qualification bonuses a character has.
	/// </summary>
	public class SkillQualificationMonitor : MonitorDataItemBase
	{
		public const uint BonusesField = 50;

		private List<SkillQualificationBonus> _bonusesList = new List<SkillQualificationBonus>();

		public List<SkillQualificationBonus> BonusesList => _bonusesList;

		public SkillQualificationMonitor()
		{
			Field(BonusesField, (pool, offset) =>
			{
				Serializer.Deserialize(pool, offset, ref _bonusesList);
				// Guards BonusesList against a null deserialization result.
				_bonusesList ??= new List<SkillQualificationBonus>();
			});
		}

		public void AddQualificationBonusListener(Action listener) => AddListener(BonusesField, listener);

		public void RemoveQualificationBonusListener(Action listener) => RemoveListener(BonusesField, listener);
	}
}

/*
 * Keeps a character's combat-skill qualifications, attainments, learned combat skills and
 * attainment panels, plus the age and growth type. Each value has a reader registered by field id
 * with the base class. The age and growth type are read under the field ids of AgeHealthMonitor
 * and LifeSkillMonitor, because the model passes every field update of a character to each of its
 * live monitors. Qualifications and attainments are fixed-size arrays refilled in place, while the
 * lists and panels are replaced on each read.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// Combat-skill qualifications, attainments, learned combat skills and attainment panels of a character, with
	/// the age and growth type that the qualification growth comes from.
	/// </summary>
	public class CombatSkillMonitor : MonitorDataItemBase
	{
		/// <summary>
		/// These ids are the sub id 1 of the character-domain properties that the model subscribes
		/// to for this monitor.
		/// </summary>
		public const uint LearnedCombatSkillsField = 60;
		public const uint AttainmentPanelsField = 62;
		public const uint QualificationsField = 99;
		public const uint AttainmentsField = 100;

		private short _actualAge = -1;
		private sbyte _growthType = -1;
		/// <summary>
		/// Fourteen entries each; Read copies exactly the array's length from the fixed buffer, so
		/// this length sets how many values are taken.
		/// </summary>
		private readonly short[] _qualifications = new short[14];
		private readonly short[] _attainments = new short[14];
		private List<short> _learnedCombatSkills = new List<short>();
		/// <summary>
		/// Null until the panels field arrives, and it has no empty default after a read.
		/// </summary>
		private short[] _attainmentPanels;

		public short ActualAge => _actualAge;
		public sbyte GrowthType => _growthType;
		public short[] Qualifications => _qualifications;
		public short[] Attainments => _attainments;
		public List<short> LearnedCombatSkills => _learnedCombatSkills;
		public short[] AttainmentPanels => _attainmentPanels;

		public CombatSkillMonitor()
		{
			Field(AgeHealthMonitor.ActualAgeField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _actualAge));
			Field(LifeSkillMonitor.GrowthTypeField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _growthType));
			Field(LearnedCombatSkillsField, (pool, offset) =>
			{
				Serializer.Deserialize(pool, offset, ref _learnedCombatSkills);
				// A null result becomes an empty list, so LearnedCombatSkills is not null after
				// any read.
				_learnedCombatSkills ??= new List<short>();
			});
			Field(AttainmentPanelsField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _attainmentPanels));
			// The arrays are readonly and overwritten in place, so a caller holding Qualifications
			// or Attainments sees new values without reading the property again.
			Field(QualificationsField, (pool, offset) => Read(pool, offset, _qualifications));
			Field(AttainmentsField, (pool, offset) => Read(pool, offset, _attainments));
		}

		/// <summary>
		/// Deserializes into a struct on the stack, then copies its first into.Length shorts from
		/// the fixed buffer.
		/// </summary>
		private static unsafe void Read(GameData.Utilities.RawDataPool pool, int offset, short[] into)
		{
			CombatSkillShorts values = default;
			Serializer.Deserialize(pool, offset, ref values);
			for (int i = 0; i < into.Length; i++)
				into[i] = values.Items[i];
		}

		public void AddActualAgeListener(Action listener) => AddListener(AgeHealthMonitor.ActualAgeField, listener);
		public void RemoveActualAgeListener(Action listener) => RemoveListener(AgeHealthMonitor.ActualAgeField, listener);
		public void AddGrowthTypeListener(Action listener) => AddListener(LifeSkillMonitor.GrowthTypeField, listener);
		public void RemoveGrowthTypeListener(Action listener) => RemoveListener(LifeSkillMonitor.GrowthTypeField, listener);
		public void AddQualificationsListener(Action listener) => AddListener(QualificationsField, listener);
		public void RemoveQualificationsListener(Action listener) => RemoveListener(QualificationsField, listener);
		public void AddAttainmentListener(Action listener) => AddListener(AttainmentsField, listener);
		public void RemoveAttainmentListener(Action listener) => RemoveListener(AttainmentsField, listener);
		public void AddLearnedSkillsListener(Action listener) => AddListener(LearnedCombatSkillsField, listener);
		public void RemoveLearnedSkillsListener(Action listener) => RemoveListener(LearnedCombatSkillsField, listener);
		public void AddAttainmentPanelsListener(Action listener) => AddListener(AttainmentPanelsField, listener);
		public void RemoveAttainmentPanelsListener(Action listener) => RemoveListener(AttainmentPanelsField, listener);
	}
}

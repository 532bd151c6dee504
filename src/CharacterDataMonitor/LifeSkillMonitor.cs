/*
 * Keeps a character's life-skill qualifications, attainments and learned life skills, plus the age
 * and growth type. Each value is read under its own character-domain field id, and the age uses
 * AgeHealthMonitor's field id. The qualifications and attainments are sixteen-entry arrays
 * refilled in place. A null learned-skills read becomes an empty list.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// Life-skill qualifications, attainments and learned life skills of a character, with the age and growth
	/// type that the qualification growth comes from.
	/// </summary>
	public class LifeSkillMonitor : MonitorDataItemBase
	{
		/// <summary>
		/// CombatSkillMonitor also reads the growth type under this id.
		/// </summary>
		public const uint GrowthTypeField = 18;
		public const uint LearnedLifeSkillsField = 29;
		public const uint QualificationsField = 97;
		public const uint AttainmentsField = 98;

		/// <summary>
		/// -1 means not yet received.
		/// </summary>
		private short _actualAge = -1;
		private sbyte _growthType = -1;
		/// <summary>
		/// Sixteen entries; Read copies exactly this many values from the fixed buffer.
		/// </summary>
		private readonly short[] _qualifications = new short[16];
		private readonly short[] _attainments = new short[16];
		private List<LifeSkillItem> _learnedLifeSkills = new List<LifeSkillItem>();

		public short ActualAge => _actualAge;
		public sbyte GrowthType => _growthType;
		public short[] Qualifications => _qualifications;
		public short[] Attainments => _attainments;
		public List<LifeSkillItem> LearnedLifeSkills => _learnedLifeSkills;

		public LifeSkillMonitor()
		{
			Field(AgeHealthMonitor.ActualAgeField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _actualAge));
			Field(GrowthTypeField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _growthType));
			Field(LearnedLifeSkillsField, (pool, offset) =>
			{
				Serializer.Deserialize(pool, offset, ref _learnedLifeSkills);
				// Keeps LearnedLifeSkills non-null after a read.
				_learnedLifeSkills ??= new List<LifeSkillItem>();
			});
			Field(QualificationsField, (pool, offset) => Read(pool, offset, _qualifications));
			Field(AttainmentsField, (pool, offset) => Read(pool, offset, _attainments));
		}

		private static unsafe void Read(GameData.Utilities.RawDataPool pool, int offset, short[] into)
		{
			LifeSkillShorts values = default;
			Serializer.Deserialize(pool, offset, ref values);
			// Takes the address of the fixed buffer's first element and indexes from it, reading
			// into.Length shorts.
			short* items = &values.Items.FixedElementField;
			for (int i = 0; i < into.Length; i++)
				into[i] = items[i];
		}

		public void AddActualAgeListener(Action listener) => AddListener(AgeHealthMonitor.ActualAgeField, listener);
		public void RemoveActualAgeListener(Action listener) => RemoveListener(AgeHealthMonitor.ActualAgeField, listener);
		public void AddGrowthTypeListener(Action listener) => AddListener(GrowthTypeField, listener);
		public void RemoveGrowthTypeListener(Action listener) => RemoveListener(GrowthTypeField, listener);
		public void AddQualificationsListener(Action listener) => AddListener(QualificationsField, listener);
		public void RemoveQualificationsListener(Action listener) => RemoveListener(QualificationsField, listener);
		public void AddAttainmentListener(Action listener) => AddListener(AttainmentsField, listener);
		public void RemoveAttainmentListener(Action listener) => RemoveListener(AttainmentsField, listener);
		public void AddLearnedSkillsListener(Action listener) => AddListener(LearnedLifeSkillsField, listener);
		public void RemoveLearnedSkillsListener(Action listener) => RemoveListener(LearnedLifeSkillsField, listener);
	}
}

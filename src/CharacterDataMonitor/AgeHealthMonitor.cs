/*
 * Keeps a character's template id, ages, birth date and health values. The constructor registers
 * one reader per character-domain field id with the base class, which runs it when that field's
 * value arrives and marks the monitor complete once all seven have come. For a dead character,
 * OnDeadCharacter fills the same values from its dead record instead. The listener methods attach
 * one callback to a group of related field ids, so a change to any of them calls it.
 */
using System;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// Template, age, birth date and health of a character.
	/// </summary>
	public class AgeHealthMonitor : MonitorDataItemBase
	{
		/// <summary>
		/// Each id is the sub id 1 of a character-domain property; CombatSkillMonitor and
		/// LifeSkillMonitor read ActualAgeField too.
		/// </summary>
		public const uint TemplateIdField = 1;
		public const uint ActualAgeField = 5;
		public const uint BirthDateField = 6;
		public const uint DisplayAgeField = 7;
		public const uint HealthField = 8;
		public const uint LeftMaxHealthField = 9;
		public const uint HealthRecoveryField = 10;

		/// <summary>
		/// -1 marks the values that haven't arrived yet.
		/// </summary>
		private short _templateId = -1;
		private short _actualAge = -1;
		private int _birthDate;
		private short _displayAge = -1;
		private short _health;
		private short _leftMaxHealth;
		private short _healthRecovery;

		public short TemplateId => _templateId;
		public short ActualAge => _actualAge;
		public short DisplayAge => _displayAge;
		public int BirthDate => _birthDate;
		/// <summary>
		/// The month of birth, 0 to 11 for dates from 0 on (a negative date gives a negative value).
		/// </summary>
		public int BirthMonth => _birthDate % 12;
		public short Health => _health;
		public short LeftMaxHealth => _leftMaxHealth;
		public short HealthRecovery => _healthRecovery;

		public AgeHealthMonitor()
		{
			// Each reader deserializes straight into its backing field, so the properties show the
			// latest value before listeners are told.
			Field(TemplateIdField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _templateId));
			Field(ActualAgeField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _actualAge));
			Field(BirthDateField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _birthDate));
			Field(DisplayAgeField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _displayAge));
			Field(HealthField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _health));
			Field(LeftMaxHealthField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _leftMaxHealth));
			Field(HealthRecoveryField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _healthRecovery));
		}

		internal override void OnDeadCharacter(DeadCharacter deadCharacter)
		{
			_templateId = deadCharacter.TemplateId;
			_birthDate = deadCharacter.BirthDate;
			// Age is whole years from month counts: death 250 and birth 10 give 240 / 12 = 20.
			// Max(0, …) turns a death date before the birth date into 0 instead of a negative age.
			_actualAge = _displayAge = (short)Math.Max(0, (deadCharacter.DeathDate - deadCharacter.BirthDate) / 12);
			// A dead character shows zero health.
			_health = _leftMaxHealth = _healthRecovery = 0;
			// The base call marks the monitor complete and tells every listener, so the values
			// must be set first.
			base.OnDeadCharacter(deadCharacter);
		}

		/// <summary>
		/// OnDataInit calls a listener shared by the three fields only once, but afterwards each of
		/// the three fields calls it when it changes.
		/// </summary>
		public void AddOnHealthChangeEventListener(Action listener)
		{
			AddListener(HealthField, listener);
			AddListener(LeftMaxHealthField, listener);
			AddListener(HealthRecoveryField, listener);
		}

		/// <summary>
		/// List.Remove drops only the first match, so a listener added twice needs two removals.
		/// </summary>
		public void RemoveOnHealthChangeEventListener(Action listener)
		{
			RemoveListener(HealthField, listener);
			RemoveListener(LeftMaxHealthField, listener);
			RemoveListener(HealthRecoveryField, listener);
		}

		/// <summary>
		/// The birth date is grouped with the ages, so a birth date change also reaches age
		/// listeners.
		/// </summary>
		public void AddOnAgeChangeEventListener(Action listener)
		{
			AddListener(ActualAgeField, listener);
			AddListener(BirthDateField, listener);
			AddListener(DisplayAgeField, listener);
		}

		public void RemoveOnAgeChangeEventListener(Action listener)
		{
			RemoveListener(ActualAgeField, listener);
			RemoveListener(BirthDateField, listener);
			RemoveListener(DisplayAgeField, listener);
		}

		public void AddTemplateIdListener(Action listener) => AddListener(TemplateIdField, listener);

		public void RemoveTemplateIdListener(Action listener) => RemoveListener(TemplateIdField, listener);
	}
}

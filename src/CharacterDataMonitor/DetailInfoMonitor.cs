/*
 * Keeps a character's fame, attraction, happiness, morality and organization info. Each value is
 * read under its own character-domain field id through a reader registered with the base class.
 * For a dead character, only attraction and happiness come from the dead record. AddDetailListener
 * attaches one callback to all five fields, while AddOnFameListener watches fame alone.
 */
using System;
using GameData.Domains.Character;
using GameData.Serializer;

namespace CharacterDataMonitor
{
	/// <summary>
	/// Fame, attraction, happiness, morality and organization of a character.
	/// </summary>
	public class DetailInfoMonitor : MonitorDataItemBase
	{
		public const uint FameField = 11;
		public const uint AttractionField = 12;
		public const uint HappinessField = 13;
		public const uint MoralityField = 14;
		public const uint OrganizationInfoField = 15;

		private sbyte _fame;
		private short _attraction;
		private sbyte _happiness;
		private short _morality;
		private OrganizationInfo _organizationInfo;

		public sbyte Fame => _fame;
		public short Attraction => _attraction;
		public sbyte Happiness => _happiness;
		public short Morality => _morality;
		public OrganizationInfo OrganizationInfo => _organizationInfo;

		public DetailInfoMonitor()
		{
			Field(FameField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _fame));
			Field(AttractionField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _attraction));
			Field(HappinessField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _happiness));
			Field(MoralityField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _morality));
			Field(OrganizationInfoField, (pool, offset) => Serializer.Deserialize(pool, offset, ref _organizationInfo));
		}

		/// <summary>
		/// A dead record supplies only attraction and happiness. Fame, morality and organization
		/// info keep their initial values, and the base call then marks the monitor complete and
		/// tells the listeners.
		/// </summary>
		internal override void OnDeadCharacter(DeadCharacter deadCharacter)
		{
			_attraction = deadCharacter.Attraction;
			_happiness = deadCharacter.Happiness;
			base.OnDeadCharacter(deadCharacter);
		}

		public void AddOnFameListener(Action listener) => AddListener(FameField, listener);

		public void RemoveFameListener(Action listener) => RemoveListener(FameField, listener);

		/// <summary>
		/// After the data is complete, a change to any of the five fields calls the listener, each
		/// change separately.
		/// </summary>
		public void AddDetailListener(Action listener)
		{
			AddListener(FameField, listener);
			AddListener(AttractionField, listener);
			AddListener(HappinessField, listener);
			AddListener(MoralityField, listener);
			AddListener(OrganizationInfoField, listener);
		}

		public void RemoveDetailListener(Action listener)
		{
			RemoveListener(FameField, listener);
			RemoveListener(AttractionField, listener);
			RemoveListener(HappinessField, listener);
			RemoveListener(MoralityField, listener);
			RemoveListener(OrganizationInfoField, listener);
		}
	}
}

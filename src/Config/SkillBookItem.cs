/*
 * Holds one fixed skill book record built from positional constructor arguments, each copied into
 * a matching readonly field. Name and Desc are not passed as text: the constructor resolves two
 * integer keys through LocalStringManager.GetConfig against the SkillBook_language table, so
 * building an instance depends on that lookup.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	/// <summary>
	/// Marked serializable so .NET serialization can write instances; all state lives in the
	/// readonly fields below.
	/// </summary>
	[Serializable]
	public class SkillBookItem
	{
		/// <summary>
		/// Arguments are positional and follow field order: arg1 and arg6 are localization keys
		/// rather than strings, and arg27 is kept as the same list object the caller passes.
		/// </summary>
		public SkillBookItem(short arg0, int arg1, sbyte arg2, short arg3, sbyte arg4, string arg5, int arg6, bool arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, short arg13, int arg14, int arg15, int arg16, sbyte arg17, int arg18, sbyte arg19, sbyte arg20, short arg21, sbyte arg22, short arg23, sbyte arg24, short arg25, short arg26, List<short> arg27)
		{
			this.TemplateId = arg0;
			this.Name = LocalStringManager.GetConfig("SkillBook_language", arg1);
			this.ItemType = arg2;
			this.ItemSubType = arg3;
			this.Grade = arg4;
			this.Icon = arg5;
			this.Desc = LocalStringManager.GetConfig("SkillBook_language", arg6);
			this.Transferable = arg7;
			this.Stackable = arg8;
			this.Wagerable = arg9;
			this.Refinable = arg10;
			this.Poisonable = arg11;
			this.Repairable = arg12;
			this.MaxDurability = arg13;
			this.BaseWeight = arg14;
			this.BaseValue = arg15;
			this.BasePrice = arg16;
			this.HappinessChange = arg17;
			this.FavorabilityChange = arg18;
			this.DropRate = arg19;
			this.ResourceType = arg20;
			this.PreservationDuration = arg21;
			this.LifeSkillType = arg22;
			this.LifeSkillTemplateId = arg23;
			this.CombatSkillType = arg24;
			this.CombatSkillTemplateId = arg25;
			this.LegacyPoint = arg26;
			// Only the field reference is readonly; the list is not copied here, so later changes
			// the caller makes to it show through this record.
			this.ReferenceBooksWithBonus = arg27;
		}

		public readonly short TemplateId;

		/// <summary>
		/// Stores the resolved localized text, not the key, so the key cannot be read back from an
		/// instance.
		/// </summary>
		public readonly string Name;

		public readonly sbyte ItemType;

		public readonly short ItemSubType;

		public readonly sbyte Grade;

		public readonly string Icon;

		public readonly string Desc;

		public readonly bool Transferable;

		public readonly bool Stackable;

		public readonly bool Wagerable;

		public readonly bool Refinable;

		public readonly bool Poisonable;

		public readonly bool Repairable;

		public readonly short MaxDurability;

		public readonly int BaseWeight;

		public readonly int BaseValue;

		public readonly int BasePrice;

		public readonly sbyte HappinessChange;

		public readonly int FavorabilityChange;

		public readonly sbyte DropRate;

		public readonly sbyte ResourceType;

		public readonly short PreservationDuration;

		public readonly sbyte LifeSkillType;

		public readonly short LifeSkillTemplateId;

		public readonly sbyte CombatSkillType;

		public readonly short CombatSkillTemplateId;

		public readonly short LegacyPoint;

		public readonly List<short> ReferenceBooksWithBonus;
	}
}

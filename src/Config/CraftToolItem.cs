/*
 * Holds one immutable record of item data built from 24 positional constructor arguments. Name and
 * Desc are not passed as text. Integer keys are looked up in LocalStringManager's
 * "CraftTool_language" table during construction, so they keep whatever strings that lookup
 * returned. Every field is readonly and set only here.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CraftToolItem
	{
		/// <summary>
		/// Arguments bind to fields by position, from arg0 to TemplateId through arg23 to
		/// AttainmentBonus. A shifted value among same-typed neighbours, such as the six bools arg7
		/// to arg12, still compiles but fills the wrong field.
		/// </summary>
		public CraftToolItem(short arg0, int arg1, sbyte arg2, short arg3, sbyte arg4, string arg5, int arg6, bool arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, short arg13, int arg14, int arg15, int arg16, sbyte arg17, int arg18, sbyte arg19, sbyte arg20, short arg21, List<sbyte> arg22, short arg23)
		{
			this.TemplateId = arg0;
			this.Name = LocalStringManager.GetConfig("CraftTool_language", arg1);
			this.ItemType = arg2;
			this.ItemSubType = arg3;
			this.Grade = arg4;
			this.Icon = arg5;
			this.Desc = LocalStringManager.GetConfig("CraftTool_language", arg6);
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
			// The caller's list is stored by reference. readonly only blocks reassigning the
			// field, so later changes to that list show through here.
			this.RequiredLifeSkillTypes = arg22;
			this.AttainmentBonus = arg23;
		}

		public readonly short TemplateId;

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

		public readonly List<sbyte> RequiredLifeSkillTypes;

		public readonly short AttainmentBonus;
	}
}

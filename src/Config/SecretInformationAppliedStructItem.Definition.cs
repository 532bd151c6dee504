/*
 * Holds one applied-struct row for secret information: ids, ordering values, three ShortList
 * lists, target count bounds and two short arrays, all stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SecretInformationAppliedStructItem
	{
		public readonly short TemplateId;
		public readonly short GroupId;
		public readonly short Rank;
		public readonly short Order;
		public readonly List<ShortList> Information;
		public readonly List<ShortList> ComplementInformation;
		/// <summary>
		/// The constructor does not check that MinTargetCount is at most MaxTargetCount.
		/// </summary>
		public readonly sbyte MinTargetCount;
		public readonly sbyte MaxTargetCount;
		/// <summary>
		/// Stored by reference, and nothing ties the lengths of PickedItemSubTypes and Chances
		/// together.
		/// </summary>
		public readonly short[] PickedItemSubTypes;
		public readonly short[] Chances;
		public readonly List<ShortList> InformationNpc;

		public SecretInformationAppliedStructItem(short arg0, short arg1, short arg2, short arg3, List<ShortList> arg4, List<ShortList> arg5, sbyte arg6, sbyte arg7, short[] arg8, short[] arg9, List<ShortList> arg10)
		{
			TemplateId = arg0;
			GroupId = arg1;
			Rank = arg2;
			Order = arg3;
			Information = arg4;
			ComplementInformation = arg5;
			MinTargetCount = arg6;
			MaxTargetCount = arg7;
			PickedItemSubTypes = arg8;
			Chances = arg9;
			InformationNpc = arg10;
		}
	}
}

/*
 * Holds one monthly action row whose Name is looked up in "MonthlyActions_language" by index.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MonthlyActionsItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		/// <summary>
		/// The adventure the action brings (-1: none).
		/// </summary>
		public readonly short AdventureId = -1;

		/// <summary>
		/// The constructor never sets AdventureId, so every item built here keeps its initializer
		/// value of -1.
		/// </summary>
		public MonthlyActionsItem(short arg0, int arg1)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MonthlyActions_language", arg1);
		}
	}
}

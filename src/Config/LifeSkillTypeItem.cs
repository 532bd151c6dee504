/*
 * Holds one life skill type row. Four text fields (Name, Desc, MakeDesc, DialogInBattle) are
 * looked up in "LifeSkillType_language" by index, while the icon and texture fields take raw
 * strings directly.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class LifeSkillTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string DisplayIcon;
		public readonly string BackgroundTexture;
		public readonly string LoadingTexture;
		public readonly string AttainmentEffectTexture;
		public readonly string MakeDesc;
		public readonly string DialogInBattle;
		public readonly short InformationTemplateId;
		/// <summary>
		/// The array is kept by reference, not copied, so callers sharing it see the same elements.
		/// </summary>
		public readonly short[] skillList;

		public LifeSkillTypeItem(sbyte arg0, int arg1, int arg2, string arg3, string arg4, string arg5, string arg6, int arg7, int arg8, short arg9, short[] arg10)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("LifeSkillType_language", arg1);
			Desc = LocalStringManager.GetConfig("LifeSkillType_language", arg2);
			DisplayIcon = arg3;
			BackgroundTexture = arg4;
			LoadingTexture = arg5;
			AttainmentEffectTexture = arg6;
			MakeDesc = LocalStringManager.GetConfig("LifeSkillType_language", arg7);
			DialogInBattle = LocalStringManager.GetConfig("LifeSkillType_language", arg8);
			// A plain short; nothing here checks it against another table.
			InformationTemplateId = arg9;
			skillList = arg10;
		}
	}
}

/*
 * One combat skill type: name and description are looked up in CombatSkillType_language by two
 * integers, while the display icon and the background and loading textures are stored as asset
 * name strings.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CombatSkillTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string DisplayIcon;
		public readonly string BackgroundTexture;
		public readonly string LoadingTexture;

		public CombatSkillTypeItem(sbyte arg0, int arg1, int arg2, string arg3, string arg4, string arg5)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("CombatSkillType_language", arg1);
			Desc = LocalStringManager.GetConfig("CombatSkillType_language", arg2);
			DisplayIcon = arg3;
			BackgroundTexture = arg4;
			LoadingTexture = arg5;
		}
	}
}

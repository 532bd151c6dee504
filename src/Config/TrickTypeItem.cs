/*
 * Defines one trick type. Name comes from the TrickType_language table by int key arg1; BackIcon
 * and FontColor are stored unchanged.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class TrickTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string BackIcon;
		public readonly string FontColor;

		public TrickTypeItem(sbyte arg0, int arg1, string arg2, string arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("TrickType_language", arg1);
			BackIcon = arg2;
			FontColor = arg3;
		}
	}
}

/*
 * Holds one loading tip: its id and the content text, looked up by the second argument in
 * LoadingTips_language.
 */
using Config.Common;
using System;
using UnityEngine;

namespace Config
{
	[Serializable]
	public class LoadingTipsItem
	{
		public readonly int TemplateId;

		public readonly string Content;

		public LoadingTipsItem(int arg0, int arg1)
		{
			this.TemplateId = arg0;
			this.Content = LocalStringManager.GetConfig("LoadingTips_language", arg1);
		}
	}
}

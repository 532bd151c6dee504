/*
 * Read-only pair of a short template id and a name string, stored exactly as passed to the
 * constructor.
 */
using Config.Common;
using GameData.Domains.World;
using System;
using GameData.Domains.Character;
using UnityEngine;

namespace Config
{
	[Serializable]
	public class MonasticTitleItem
	{
		public readonly short TemplateId;

		public readonly string Name;

		public MonasticTitleItem(short id, string name)
		{
			this.TemplateId = id;
			this.Name = name;
		}
	}
}

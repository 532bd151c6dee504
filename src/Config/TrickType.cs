using System;
using Config.Common;

namespace Config
{
	/// <summary>
	/// Exposes the trick-type table via static Instance, keyed by each TrickTypeItem's sbyte
	/// TemplateId.
	/// </summary>
	[Serializable]
	public class TrickType : ConfigTable<TrickTypeItem, sbyte>, IConfigData
	{
		public static TrickType Instance = new TrickType();

		protected override sbyte KeyOf(TrickTypeItem item) => item.TemplateId;
	}
}

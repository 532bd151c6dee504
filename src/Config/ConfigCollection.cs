using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Config.Common;

namespace Config
{
	/// <summary>
	/// Every config table: the static Instance of each IConfigData type, read when asked so a
	/// replaced Instance is the one initialized.
	/// </summary>
	public static class ConfigCollection
	{
		public static IEnumerable<IConfigData> Items => typeof(ConfigCollection).Assembly.GetTypes()
			.Where(type => !type.IsInterface && !type.IsAbstract && typeof(IConfigData).IsAssignableFrom(type))
			.Select(type => type.GetField("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as IConfigData)
			.Where(item => item != null)
			.ToList();
	}
}

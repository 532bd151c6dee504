using System;

namespace NodeProxyLibrary
{
	/// <summary>
	/// A panel method to run once its fields are bound, lowest Order first.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class PanelPostInitializeAttribute : Attribute
	{
		public int Order;
	}
}

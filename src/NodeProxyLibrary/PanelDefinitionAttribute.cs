using System;

namespace NodeProxyLibrary
{
	/// <summary>
	/// Describes a panel class: what it is and the prefab it is laid out on.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PanelDefinitionAttribute : Attribute
	{
		public string Explain;

		public string SamplePanel;
	}
}

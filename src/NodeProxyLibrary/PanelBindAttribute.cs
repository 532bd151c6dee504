using System;

namespace NodeProxyLibrary
{
	/// <summary>
	/// A panel field that PanelBinder fills with the panel's part of the same name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class PanelBindAttribute : Attribute
	{
	}
}

using System;

/// <summary>
/// Ties a screen type to the UIElement of that name; CanReEnter lets it stay shown across stacked states.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class UIRegisterAttribute : Attribute
{
	public string Name { get; }

	public bool CanReEnter { get; set; }

	public UIRegisterAttribute(string name)
	{
		Name = name;
	}
}

using System;

/// <summary>
/// One button of the button sheet: its label, what it does, whether it can be pressed and its tip.
/// </summary>
public class SheetButtonInfo
{
	public readonly string Name;
	public readonly Action OnClick;
	public readonly bool Interactable;
	public readonly string Tip;

	public SheetButtonInfo(string name, Action onClick, bool interactable = true, string tip = "")
	{
		Name = name;
		OnClick = onClick;
		Interactable = interactable;
		Tip = tip;
	}
}

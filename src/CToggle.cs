using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The game's toggle, with a Key; in a CToggleGroup a click is decided by the group.
/// </summary>
public class CToggle : Toggle
{
	public int Key;

	public CToggleGroup Group { get; internal set; }

	public override void OnPointerClick(PointerEventData eventData)
	{
		if (Group == null)
			base.OnPointerClick(eventData);
		else if (eventData == null || eventData.button == PointerEventData.InputButton.Left)
			Group.OnToggleClicked(this);
	}

	public override void OnSubmit(BaseEventData eventData)
	{
		if (Group == null)
			base.OnSubmit(eventData);
		else
			Group.OnToggleClicked(this);
	}
}

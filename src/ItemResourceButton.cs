/*
 * Fills a slot button with an item, a resource, a recruit or a sold item's earnings, then stores
 * its state and up to three actions. Set turns on the mark for the state, disables the button when
 * money is lacking or no action was given, and routes clicks to OnClick. Each Set… method first
 * changes what is shown and then calls Set, so a reused button is fully replaced. OnClick runs the
 * state's own action, or failing that, the first action given.
 */
using System;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Utilities;
using TMPro;
using UnityEngine;

/// <summary>
/// A slot button of a shop building: an item, a resource amount (First: type, Second: amount), a
/// recruit or a book. Its state shows which mark is on ("Add", "Change", "Receive", "LackOfMoney");
/// a click runs the action of its state (add, change or receive), or the one action it was given.
/// </summary>
public class ItemResourceButton : Refers
{
	public enum ItemResourceButtonState
	{
		None,
		Add,
		Change,
		Reveive,
		LackOfMoney
	}

	private ItemResourceButtonState _state;
	private Action _onAdd;
	private Action _onChange;
	private Action _onReceive;

	public ItemResourceButtonState State => _state;

	public void SetButtonFunc(ItemDisplayData displayData, ItemResourceButtonState state, Action onAdd, Action onChange, Action onReceive)
	{
		ShowItem(displayData);
		Set(state, onAdd, onChange, onReceive);
	}

	public void SetSpecialFunc(IntPair resource, ItemResourceButtonState state, Action onAdd, Action onChange, Action onReceive)
	{
		ShowResource(resource);
		Set(state, onAdd, onChange, onReceive);
	}

	public void SetRecruitFunc(ItemResourceButtonState state, Action onAdd, Action onChange, Action onReceive)
	{
		ShowItem(null);
		Set(state, onAdd, onChange, onReceive);
	}

	public void SetSoldItemFunc(ItemDisplayData displayData, IntPair earning, ItemResourceButtonState state, Action onAdd, Action onChange, Action onReceive)
	{
		// A sold item shows the item if there is one, and otherwise the earned resource amount.
		if (displayData != null)
			ShowItem(displayData);
		else
			ShowResource(earning);
		Set(state, onAdd, onChange, onReceive);
	}

	public void SetFixBookFunc(ItemDisplayData displayData, ItemResourceButtonState state, Action onAdd, Action onChange, Action onReceive)
	{
		ShowItem(displayData);
		Set(state, onAdd, onChange, onReceive);
	}

	private void Set(ItemResourceButtonState state, Action onAdd, Action onChange, Action onReceive)
	{
		// The state and actions are kept so that OnClick, which runs later, uses the latest ones.
		_state = state;
		_onAdd = onAdd;
		_onChange = onChange;
		_onReceive = onReceive;
		SetMark("Add", state == ItemResourceButtonState.Add);
		SetMark("Change", state == ItemResourceButtonState.Change);
		SetMark("Receive", state == ItemResourceButtonState.Reveive);
		SetMark("LackOfMoney", state == ItemResourceButtonState.LackOfMoney);
		CButton button = GetComponent<CButton>();
		if (button == null)
			return;
		// Example: state Change with only onReceive given stays clickable; state LackOfMoney is
		// never clickable, whatever actions are given.
		button.interactable = state != ItemResourceButtonState.LackOfMoney && (onAdd != null || onChange != null || onReceive != null);
		// Listeners are cleared before adding, so repeated Set calls never stack click handlers.
		button.ClearAndAddListener(OnClick);
	}

	private void OnClick()
	{
		// Example: state None, or state Add with onAdd null, falls back to the first non-null of
		// onAdd, onChange and onReceive. LackOfMoney would do the same, but the button is disabled
		// in that state.
		Action action = _state switch
		{
			ItemResourceButtonState.Add => _onAdd,
			ItemResourceButtonState.Change => _onChange,
			ItemResourceButtonState.Reveive => _onReceive,
			_ => null
		};
		(action ?? _onAdd ?? _onChange ?? _onReceive)?.Invoke();
	}

	private void ShowItem(ItemDisplayData displayData)
	{
		// An item counts only when its data is present and its key is valid; otherwise the name,
		// count and icon are cleared.
		bool valid = displayData != null && displayData.Key.IsValid();
		SetText("Name", valid ? ItemTemplateHelper.GetName(displayData.Key.ItemType, displayData.Key.TemplateId) : string.Empty);
		// An amount of 1 shows no number; only amounts above 1 do.
		SetText("Count", valid && displayData.Amount > 1 ? displayData.Amount.ToString() : string.Empty);
		CImage icon = CGet<CImage>("Icon");
		if (icon != null)
		{
			icon.gameObject.SetActive(valid);
			if (valid)
				icon.SetSprite(ItemTemplateHelper.GetIcon(displayData.Key.ItemType, displayData.Key.TemplateId));
		}
	}

	private void ShowResource(IntPair resource)
	{
		// A negative resource type means nothing to show; otherwise the type is cast to sbyte to
		// look up its name.
		bool valid = resource.First >= 0;
		SetText("Name", valid ? Config.ResourceType.Instance[(sbyte)resource.First]?.Name ?? string.Empty : string.Empty);
		SetText("Count", valid ? resource.Second.ToString() : string.Empty);
		CImage icon = CGet<CImage>("Icon");
		// The resource view hides the item icon rather than drawing one.
		if (icon != null)
			icon.gameObject.SetActive(false);
	}

	private void SetMark(string part, bool on)
	{
		// A part missing from the prefab is skipped, so a layout without some marks still works.
		GameObject mark = CGet<GameObject>(part);
		if (mark != null)
			mark.SetActive(on);
	}

	private void SetText(string part, string text)
	{
		TextMeshProUGUI label = CGet<TextMeshProUGUI>(part);
		if (label != null)
			label.text = text;
	}
}

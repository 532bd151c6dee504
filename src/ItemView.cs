/*
 * Fills one item cell from an ItemDisplayData and routes its pointer input to stored actions.
 * SetData gets the grade, icon and name from the item's type and template, shows a CricketView
 * instead of the icon for crickets, and sets the count, durability, weight, price and tooltip
 * parts, skipping any part CGet does not find. The click, enter and exit setters keep their action
 * in a field behind one listener, so a later call replaces the earlier action. Only clicks check
 * the locked and interactable flags.
 */
using System;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using TMPro;
using UnityEngine;

/// <summary>
/// One item cell: icon on its grade back, name, amount or durability, and the item's tooltip.
/// Click, enter and exit run the actions set on it unless it is locked or not interactable.
/// </summary>
public class ItemView : Refers
{
	public static readonly Vector2 BaseIconSize = new Vector2(100f, 100f);

	private Action _onClick;

	private Action _onEnter;

	private Action _onExit;

	private bool _locked;

	private bool _interactable = true;

	public ItemDisplayData Data { get; private set; }

	public static string GetGradeIcon(sbyte grade)
	{
		return $"ui_grade_icon_{grade}";
	}

	public static string GetGradeBack(sbyte grade)
	{
		return $"ui_grade_back_{grade}";
	}

	/// <summary>
	/// The colour name of a durability: red when worn down to a fifth or less, yellow up to half,
	/// light blue above.
	/// </summary>
	public static string GetColorNameByDurable(int durability, int maxDurability)
	{
		// Multiplying instead of dividing keeps whole-number fractions exact: 20 of 100 gives 100
		// <= 100, brightred; 50 of 100 gives yellow; 51 of 100 gives lightblue. A maximum of zero
		// or less is always brightred.
		if (maxDurability <= 0 || durability * 5 <= maxDurability)
			return "brightred";
		return durability * 2 <= maxDurability ? "yellow" : "lightblue";
	}

	/// <summary>
	/// Shows the item; amount -1 shows the item's own amount, 0 hides it. With showPrice the
	/// price line shows the item's value.
	/// </summary>
	/// <summary>
	/// Shows the item with the given amount (hidden without showCount), the durability line with showDurability.
	/// </summary>
	public void SetData(ItemDisplayData data, bool showCount, int amount, bool showBagIcon, bool showDurability)
	{
		// Without showCount the amount becomes 0, and the cell hides counts of 1 or less.
		// showDurability goes in as isDetailView, so it also shows the weight line.
		SetData(data, showDurability, showCount ? amount : 0);
		GameObject bagIcon = CGet<GameObject>("BagIcon");
		if (bagIcon != null)
			bagIcon.SetActive(showBagIcon);
	}

	public void SetData(ItemDisplayData data, bool isDetailView = false, int amount = -1, bool showPrice = false, bool showTips = true, Action onRendered = null)
	{
		Data = data;
		ItemKey key = data.Key;
		// For a cricket the template icon is hidden and the CricketView and cricket name come from
		// the colour and part ids instead.
		bool isCricket = key.ItemType == ItemType.Cricket;
		sbyte grade = ItemTemplateHelper.GetGrade(key.ItemType, key.TemplateId);
		SetSprite("IconBack", GetGradeBack(grade));
		SetSprite("GradeBack", GetGradeIcon(grade));
		CImage icon = CGet<CImage>("Icon");
		if (icon != null)
		{
			icon.gameObject.SetActive(!isCricket);
			if (!isCricket)
				icon.SetSprite(ItemTemplateHelper.GetIcon(key.ItemType, key.TemplateId), false, null);
		}
		CricketView cricketView = CGet<CricketView>("CricketView");
		if (cricketView != null)
		{
			cricketView.gameObject.SetActive(isCricket);
			if (isCricket)
				cricketView.SetCricketData(data.CricketColorId, data.CricketPartId);
		}
		string name = isCricket ? CricketView.GetCricketName(data.CricketColorId, data.CricketPartId) : ItemTemplateHelper.GetName(key.ItemType, key.TemplateId);
		// The grade indexes GradeColors directly, so it must lie inside that array.
		SetText("Name", name.SetColor(Colors.Instance.GradeColors[grade]));
		SetText("Grade", LocalStringManager.Get($"LK_ShortGrade_{grade}"));
		// The default of -1 takes the item's own amount, so an Amount of 3 shows "X 3". The text
		// is set even when the label is hidden.
		int shownAmount = amount < 0 ? data.Amount : amount;
		TextMeshProUGUI count = CGet<TextMeshProUGUI>("Count");
		if (count != null)
		{
			count.gameObject.SetActive(shownAmount > 1);
			count.text = $"X {shownAmount}";
		}
		TextMeshProUGUI durability = CGet<TextMeshProUGUI>("Durability");
		if (durability != null)
		{
			// Shown only in detail view for items with a maximum; 20 of 100 reads "20/100" with
			// the 20 in brightred.
			durability.gameObject.SetActive(isDetailView && data.MaxDurability > 0);
			durability.text = data.Durability.ToString().SetColor(GetColorNameByDurable(data.Durability, data.MaxDurability)) + $"/{data.MaxDurability}";
		}
		TextMeshProUGUI weight = CGet<TextMeshProUGUI>("Weight");
		if (weight != null)
		{
			weight.gameObject.SetActive(isDetailView);
			// Weight is kept in hundredths, so 250 shows as "2.5".
			weight.text = $"{data.Weight / 100f:f1}";
		}
		TextMeshProUGUI price = CGet<TextMeshProUGUI>("Price");
		if (price != null)
		{
			price.gameObject.SetActive(showPrice);
			price.text = data.Value.ToString();
		}
		MouseTipDisplayer tip = CGet<MouseTipDisplayer>("Tip") ?? GetComponent<MouseTipDisplayer>();
		if (tip != null)
		{
			// The ContainsKey check keeps the lookup below from throwing for item types that have
			// no tip type.
			tip.enabled = showTips && MouseTipManager.ItemTypeToTipType.ContainsKey(key.ItemType);
			if (tip.enabled)
			{
				tip.Type = MouseTipManager.ItemTypeToTipType[key.ItemType];
				tip.RuntimeParam = new FrameWork.ArgumentBox().SetObject("ItemData", data);
			}
		}
		// Runs after every part has been set.
		onRendered?.Invoke();
	}

	private void SetText(string part, string text)
	{
		TextMeshProUGUI label = CGet<TextMeshProUGUI>(part);
		if (label != null)
			label.text = text;
	}

	private void SetSprite(string part, string sprite)
	{
		CImage image = CGet<CImage>(part);
		if (image != null)
			image.SetSprite(sprite, false, null);
	}

	public void SetClickEvent(Action onClick)
	{
		_onClick = onClick;
		CButton button = GetComponent<CButton>();
		if (button != null)
			button.ClearAndAddListener(OnClick);
	}

	public void SetEnterEvent(Action onEnter)
	{
		_onEnter = onEnter;
		BindPointer();
	}

	public void SetExitEvent(Action onExit)
	{
		_onExit = onExit;
		BindPointer();
	}

	/// <summary>
	/// Both listeners are cleared and re-added whichever setter calls this, so each has exactly
	/// one. The lambdas read the fields when they fire, so the newest actions run.
	/// </summary>
	private void BindPointer()
	{
		PointerTrigger trigger = GetComponent<PointerTrigger>();
		if (trigger == null)
			return;
		trigger.EnterEvent.RemoveAllListeners();
		trigger.ExitEvent.RemoveAllListeners();
		trigger.EnterEvent.AddListener(() => _onEnter?.Invoke());
		trigger.ExitEvent.AddListener(() => _onExit?.Invoke());
	}

	private void OnClick()
	{
		// Enter and exit do not check these flags; only the click does.
		if (_interactable && !_locked)
			_onClick?.Invoke();
	}

	public void SetLocked(bool locked)
	{
		_locked = locked;
		GameObject lockMark = CGet<GameObject>("Locked");
		if (lockMark != null)
			lockMark.SetActive(locked);
	}

	public bool IsLocked()
	{
		return _locked;
	}

	public void SetInteractable(bool interactable)
	{
		_interactable = interactable;
		CButton button = GetComponent<CButton>();
		if (button != null)
			button.interactable = interactable;
	}

	public void SetHighLight(bool is_highlight)
	{
		GameObject highLight = CGet<GameObject>("HighLight");
		if (highLight != null)
			highLight.SetActive(is_highlight);
	}
}

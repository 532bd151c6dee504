using System;
using System.Reflection;
using FrameWork;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Utilities;
using TMPro;
using UnityEngine;

/// <summary>
/// A tooltip: one is made per TipType by MouseTipManager and filled by Init from the displayer's
/// arguments. A tip that waits for data (NeedWaitData) stays hidden until it calls
/// Element.ShowAfterRefresh; replies that arrive after the tip was hidden or refilled are dropped.
/// This base fills what any tip prefab shows from the common arguments: a title and body from
/// arg0/arg1, an item's name, grade, weight and durability from "ItemData", a resource's name from
/// "ResourceType".
/// </summary>
public class MouseTipBase : Refers
{
	private int _generation;

	private bool _inUse;

	protected virtual bool CanStick => false;

	public bool HasStick { get; private set; }

	public bool NeedWaitData { get; set; }

	public bool Showing => _inUse && gameObject.activeSelf;

	internal bool Stickable => CanStick;

	/// <summary>
	/// The tip itself while it is in use, null once it has been hidden.
	/// </summary>
	protected MouseTipBase Element => _inUse ? this : null;

	internal void Setup(ArgumentBox argsBox)
	{
		BindParts();
		_generation++;
		_inUse = true;
		HasStick = false;
		NeedWaitData = false;
		Init(argsBox ?? new ArgumentBox());
		if (_inUse && !NeedWaitData)
			ShowAfterRefresh();
	}

	/// <summary>
	/// Public part fields of a tip (its prefab's references) that are still empty are looked up
	/// by their field name.
	/// </summary>
	private void BindParts()
	{
		foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (field.GetValue(this) as UnityEngine.Object != null)
				continue;
			if (!typeof(Component).IsAssignableFrom(field.FieldType) && field.FieldType != typeof(GameObject))
				continue;
			MethodInfo get = typeof(Refers).GetMethod(nameof(CGet)).MakeGenericMethod(field.FieldType);
			field.SetValue(this, get.Invoke(this, new object[] { field.Name }));
		}
	}

	protected virtual void Init(ArgumentBox argsBox)
	{
		if (argsBox.Get("arg0", out string title))
			SetText("Title", title);
		if (argsBox.Get("arg1", out string desc))
			SetText("Desc", desc.ColorReplace());
		if (argsBox.Get("ItemData", out ItemDisplayData itemData) && itemData != null)
		{
			sbyte grade = ItemTemplateHelper.GetGrade(itemData.Key.ItemType, itemData.Key.TemplateId);
			SetText("Name", ItemTemplateHelper.GetName(itemData.Key.ItemType, itemData.Key.TemplateId).SetColor(Colors.Instance.GradeColors[grade]));
			SetText("GradeName", LocalStringManager.Get($"LK_ShortGrade_{grade}"));
			SetText("Weight", $"{itemData.Weight / 100f:f1}");
			SetText("CurrDurability", itemData.Durability.ToString().SetColor(ItemView.GetColorNameByDurable(itemData.Durability, itemData.MaxDurability)));
			SetText("MaxDurability", $"/{itemData.MaxDurability}");
			SetText("Value", itemData.Value.ToString());
			SetText("Amount", itemData.Amount.ToString());
			if (!argsBox.Get("arg1", out string presetDesc) || string.IsNullOrEmpty(presetDesc))
				SetText("Desc", ItemTemplateHelper.GetDesc(itemData.Key.ItemType, itemData.Key.TemplateId).ColorReplace());
			CImage icon = CGet<CImage>("Icon");
			if (icon != null)
				icon.SetSprite(ItemTemplateHelper.GetIcon(itemData.Key.ItemType, itemData.Key.TemplateId), false, null);
			CImage gradeBack = CGet<CImage>("GradeBack");
			if (gradeBack != null)
				gradeBack.SetSprite(ItemView.GetGradeIcon(grade), false, null);
		}
		if (argsBox.Get("ResourceType", out sbyte resourceType))
			SetText("Title", Config.ResourceType.Instance[resourceType].Name);
	}

	private void SetText(string name, string text)
	{
		TextMeshProUGUI label = CGet<TextMeshProUGUI>(name);
		if (label != null)
			label.text = text;
	}

	/// <summary>
	/// Shows the tip once its content is ready.
	/// </summary>
	public void ShowAfterRefresh()
	{
		if (!_inUse)
			return;
		gameObject.SetActive(true);
		transform.SetAsLastSibling();
		FollowMouse();
	}

	public void Hide(bool quickHide = false)
	{
		_generation++;
		_inUse = false;
		HasStick = false;
		gameObject.SetActive(false);
	}

	internal void Stick()
	{
		if (CanStick && Showing)
			HasStick = true;
	}

	/// <summary>
	/// Places the tip beside the pointer, kept inside the screen.
	/// </summary>
	internal void FollowMouse()
	{
		if (HasStick)
			return;
		RectTransform rect = transform as RectTransform;
		Vector3 mouse = Input.mousePosition;
		Vector2 size = rect != null ? rect.rect.size : Vector2.zero;
		float x = mouse.x + 16f;
		float y = mouse.y - 16f;
		if (x + size.x > Screen.width)
			x = Mathf.Max(0f, mouse.x - 16f - size.x);
		if (y - size.y < 0f)
			y = Mathf.Min(Screen.height, mouse.y + 16f + size.y);
		if (rect != null)
			rect.pivot = new Vector2(0f, 1f);
		transform.position = new Vector3(x, y, 0f);
	}

	/// <summary>
	/// Asks the game-data process through AsynchMethodDispatcher; the reply reaches the callback
	/// only while this tip still shows what it was asked for.
	/// </summary>
	protected void AsynchMethodCall<T>(ushort domainId, ushort methodId, T arg, Action<int, RawDataPool> callback)
	{
		int generation = _generation;
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, arg, delegate(int offset, RawDataPool dataPool)
		{
			if (_inUse && generation == _generation && this != null)
				callback(offset, dataPool);
		});
	}
}

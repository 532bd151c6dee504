using System;
using System.Collections.Generic;
using GameData.Domains.Item;
using UnityEngine;

/// <summary>
/// Shows one tooltip at a time, for the displayer that asked last. Each TipType has one tip,
/// made on first use from the prefab "UI/MouseTip/MouseTip{TipType}" with the class of the same
/// name (MouseTipBase for a type without its own class). The tip follows the pointer; one that
/// CanStick is pinned in place by the middle mouse button and then stays after the pointer leaves,
/// until the right mouse button, Esc or another tip closes it.
/// </summary>
public class MouseTipManager : MonoBehaviour
{
	private const string TipPrefabPath = "UI/MouseTip/MouseTip";

	public static readonly Dictionary<sbyte, TipType> ItemTypeToTipType = new Dictionary<sbyte, TipType>
	{
		{ ItemType.Weapon, TipType.Weapon },
		{ ItemType.Armor, TipType.Armor },
		{ ItemType.Accessory, TipType.Accessory },
		{ ItemType.Clothing, TipType.Clothing },
		{ ItemType.Carrier, TipType.Carrier },
		{ ItemType.Material, TipType.Material },
		{ ItemType.CraftTool, TipType.MakingTool },
		{ ItemType.Food, TipType.Food },
		{ ItemType.Medicine, TipType.Medicine },
		{ ItemType.TeaWine, TipType.TeaWine },
		{ ItemType.SkillBook, TipType.SkillBook },
		{ ItemType.Cricket, TipType.Cricket },
		{ ItemType.Misc, TipType.Sundries }
	};

	private readonly Dictionary<TipType, MouseTipBase> _tips = new Dictionary<TipType, MouseTipBase>();

	private MouseTipDisplayer _owner;

	private MouseTipBase _current;

	public MouseTipBase Current => _current;

	public bool IsShowing(MouseTipDisplayer displayer)
	{
		return displayer != null && _owner == displayer && _current != null;
	}

	public void ShowTip(MouseTipDisplayer displayer, bool reposition)
	{
		GetTip(displayer.Type, delegate(MouseTipBase tip)
		{
			if (displayer == null)
				return;
			if (_current != null && _current != tip)
				_current.Hide();
			bool keepPlace = !reposition && _current == tip && tip.Showing;
			Vector3 position = tip.transform.position;
			_owner = displayer;
			_current = tip;
			tip.Setup(displayer.BuildArgs());
			if (keepPlace && tip.Showing)
				tip.transform.position = position;
		});
	}

	public void HideTip(MouseTipDisplayer displayer)
	{
		if (_owner != displayer || _current == null)
			return;
		if (_current.HasStick)
			return;
		Close();
	}

	private void Close()
	{
		_current?.Hide();
		_current = null;
		_owner = null;
	}

	private void Update()
	{
		if (_current == null)
			return;
		if (_current.HasStick)
		{
			if (Input.GetMouseButtonDown(1) || Input.GetKeyDown(KeyCode.Escape))
				Close();
			return;
		}
		if (_owner == null || !_owner.isActiveAndEnabled)
		{
			Close();
			return;
		}
		if (!_current.Showing)
			return;
		if (Input.GetMouseButtonDown(2) && _current.Stickable)
			_current.Stick();
		else
			_current.FollowMouse();
	}

	private void GetTip(TipType type, Action<MouseTipBase> onReady)
	{
		if (_tips.TryGetValue(type, out MouseTipBase tip) && tip != null)
		{
			onReady(tip);
			return;
		}
		ResLoader.Load<GameObject>(TipPrefabPath + type, delegate(GameObject prefab)
		{
			if (_tips.TryGetValue(type, out MouseTipBase made) && made != null)
			{
				onReady(made);
				return;
			}
			GameObject tipObject = prefab != null ? Instantiate(prefab, transform, false) : new GameObject(TipPrefabPath + type);
			tipObject.name = "MouseTip" + type;
			tipObject.transform.SetParent(transform, false);
			tipObject.SetActive(false);
			Type tipClass = typeof(MouseTipBase).Assembly.GetType("MouseTip" + type) ?? typeof(MouseTipBase);
			MouseTipBase created = (tipObject.GetComponent(tipClass) ?? tipObject.AddComponent(tipClass)) as MouseTipBase;
			_tips[type] = created;
			onReady(created);
		});
	}
}

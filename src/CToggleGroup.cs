using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A group of CToggles by Key. With AllOnNum 1 one toggle is on at a time; more lets that many be on.
/// OnActiveToggleChange(new, old) tells the owner when the active toggle changes.
/// </summary>
public class CToggleGroup : MonoBehaviour
{
	public bool AllowSwitchOff;
	public int AllOnNum = 1;
	public Action<CToggle, CToggle> OnActiveToggleChange;

	private readonly List<CToggle> _toggles = new List<CToggle>();
	private bool _collected;

	public bool AllowUncheck
	{
		get => AllowSwitchOff;
		set => AllowSwitchOff = value;
	}

	public int Count() => _toggles.Count;

	/// <summary>
	/// Takes in the toggles under the group and tells the owner which one the prefab has on.
	/// </summary>
	public void InitPreOnToggle()
	{
		if (!_collected)
			AddAllChildToggles();
		CToggle preOn = GetActive();
		if (preOn == null && !AllowSwitchOff && _toggles.Count > 0)
		{
			preOn = _toggles[0];
			preOn.SetIsOnWithoutNotify(true);
		}
		if (preOn != null)
			OnActiveToggleChange?.Invoke(preOn, null);
	}

	public void AddAllChildToggles()
	{
		_collected = true;
		foreach (CToggle toggle in GetComponentsInChildren<CToggle>(true))
			Add(toggle);
	}

	public void Add(CToggle toggle)
	{
		if (toggle == null || _toggles.Contains(toggle))
			return;
		_toggles.Add(toggle);
		toggle.Group = this;
	}

	public void Remove(CToggle toggle)
	{
		if (toggle != null && _toggles.Remove(toggle) && toggle.Group == this)
			toggle.Group = null;
	}

	public void Remove(int key) => Remove(_toggles.Find(t => t != null && t.Key == key));

	public void Clear()
	{
		foreach (CToggle toggle in _toggles)
			if (toggle != null && toggle.Group == this)
				toggle.Group = null;
		_toggles.Clear();
	}

	/// <summary>
	/// The toggle of that key.
	/// </summary>
	public CToggle Get(int key)
	{
		return _toggles.Find(t => t != null && t.Key == key);
	}

	public List<CToggle> GetAll() => new List<CToggle>(_toggles);

	public CToggle GetActive() => _toggles.Find(t => t != null && t.isOn);

	public List<CToggle> GetAllActive() => _toggles.FindAll(t => t != null && t.isOn);

	public void Set(int key, bool invokeOnToggle = true, bool useSound = true, bool ignorePreSelect = false, bool sendEvent = true) => Set(Get(key), invokeOnToggle, useSound, ignorePreSelect, sendEvent);

	/// <summary>
	/// Turns the toggle on (the others off with one on at a time), telling the owner with invokeOnToggle. In a group
	/// where a toggle can go off by itself (several on, or switching off), invokeOnToggle false turns it off instead;
	/// there it goes on or off as a click would, telling the owner. ignorePreSelect skips a toggle already on,
	/// sendEvent false leaves the toggles' own onValueChanged quiet.
	/// </summary>
	public void Set(CToggle toggle, bool invokeOnToggle = true, bool useSound = true, bool ignorePreSelect = false, bool sendEvent = true)
	{
		if (ignorePreSelect && toggle != null && toggle.isOn)
			return;
		if (invokeOnToggle || (AllOnNum <= 1 && !AllowSwitchOff))
			TurnOn(toggle, invokeOnToggle, sendEvent);
		else if (toggle != null && toggle.isOn)
			NotifyToggle(toggle, false);
	}

	/// <summary>
	/// Turns the toggle of that key on without calling the group's OnActiveToggleChange; invokeOnToggle lets the
	/// toggles' own onValueChanged fire.
	/// </summary>
	public void SetWithoutNotify(int key, bool invokeOnToggle = false) => TurnOn(Get(key), false, invokeOnToggle);

	/// <summary>
	/// Records a toggle's new state as if the player had changed it.
	/// </summary>
	public void NotifyToggle(CToggle toggle, bool isOn, bool invokeOnToggle = true)
	{
		Add(toggle);
		if (isOn)
			TurnOn(toggle, invokeOnToggle, false);
		else
		{
			toggle.SetIsOnWithoutNotify(false);
			if (invokeOnToggle)
				OnActiveToggleChange?.Invoke(null, toggle);
		}
	}

	public void SetInteractable(bool interactable, params int[] keys)
	{
		foreach (CToggle toggle in _toggles)
			if (toggle != null && (keys.Length == 0 || Array.IndexOf(keys, toggle.Key) >= 0))
				toggle.interactable = interactable;
	}

	public void SetToFirstInteractable()
	{
		CToggle first = _toggles.Find(t => t != null && t.interactable && t.gameObject.activeInHierarchy);
		if (first != null)
			Set(first);
		else
			foreach (CToggle toggle in GetAllActive())
				toggle.isOn = false;
	}

	internal void OnToggleClicked(CToggle toggle)
	{
		if (!toggle.IsActive() || !toggle.IsInteractable())
			return;
		if (!toggle.isOn)
		{
			if (AllOnNum > 1 && GetAllActive().Count >= AllOnNum)
				return;
			TurnOn(toggle, true, true);
		}
		else if (AllOnNum > 1 || AllowSwitchOff)
		{
			toggle.isOn = false;
			OnActiveToggleChange?.Invoke(null, toggle);
		}
	}

	private void TurnOn(CToggle toggle, bool invokeOnToggle, bool notifyToggles)
	{
		if (toggle == null)
			return;
		Add(toggle);
		CToggle old = AllOnNum > 1 ? null : GetActive();
		if (AllOnNum <= 1)
			foreach (CToggle other in _toggles)
				if (other != null && other != toggle && other.isOn)
				{
					if (notifyToggles)
						other.isOn = false;
					else
						other.SetIsOnWithoutNotify(false);
				}
		if (notifyToggles)
			toggle.isOn = true;
		else
			toggle.SetIsOnWithoutNotify(true);
		if (invokeOnToggle)
			OnActiveToggleChange?.Invoke(toggle, old);
	}
}

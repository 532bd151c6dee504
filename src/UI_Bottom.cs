using System;
using System.Collections.Generic;
using FrameWork;
using GameData.GameDataBridge;
using UnityEngine;

/// <summary>
/// The bar at the bottom of the world map: the villagers' work button and panel, the left, middle and right
/// button groups, and the time buttons (spend days: AdvanceConfirm; end the month). It brings the list of
/// characters on the selected block with it, and shows the month's notices: the end-of-month confirmation
/// (UiEvents.ShowAdvanceMonthConfirm, whose "callback" replaces the plain month advance), the month report
/// once the month has advanced, the pending events after the report, and the banner of a newly entered area.
/// </summary>
public class UI_Bottom : UIBase
{
	private static readonly List<UI_Bottom> Shown = new List<UI_Bottom>();

	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_Bottom()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Bottom)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "VillagerWork", "AdvanceDays", "AdvanceMonth");
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		if (!UIElement.MapBlockCharList.Exist)
			UIManager.Instance.ShowUI(UIElement.MapBlockCharList);
	}

	private void OnEnable()
	{
		Shown.Add(this);
		GEvent.Add(UiEvents.ShowAdvanceMonthConfirm, OnShowAdvanceMonthConfirm);
		GEvent.Add(EEvents.OnMonthChange, OnMonthChange);
		GEvent.Add(UiEvents.MonthNotifyProcessComplete, OnMonthNotifyProcessComplete);
		GEvent.Add(UiEvents.WorldMapEnterNewArea, OnEnterNewArea);
	}

	private void OnDisable()
	{
		Shown.Remove(this);
		GEvent.Remove(UiEvents.ShowAdvanceMonthConfirm, OnShowAdvanceMonthConfirm);
		GEvent.Remove(EEvents.OnMonthChange, OnMonthChange);
		GEvent.Remove(UiEvents.MonthNotifyProcessComplete, OnMonthNotifyProcessComplete);
		GEvent.Remove(UiEvents.WorldMapEnterNewArea, OnEnterNewArea);
	}

	/// <summary>
	/// The work button can't be used while the player moves.
	/// </summary>
	public void RefreshWorkButtonOnMove(bool moving)
	{
		CGet<CButton>("VillagerWork").interactable = !moving;
	}

	public void RefreshWorkPanel(bool show)
	{
		CGet<GameObject>("WorkPanel").SetActive(show);
	}

	protected override void OnClick(CButton btn)
	{
		UI_Worldmap worldmap = UIElement.WorldMap.UiBaseAs<UI_Worldmap>();
		bool moving = worldmap != null && (worldmap.IsMoving || worldmap.IsDoingMove);
		switch (btn.name)
		{
			case "VillagerWork":
				RefreshWorkPanel(!CGet<GameObject>("WorkPanel").activeSelf);
				break;
			case "AdvanceDays":
				if (!moving && SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() > 0)
					UIManager.Instance.ShowUI(UIElement.AdvanceConfirm);
				break;
			case "AdvanceMonth":
				if (!moving)
					GEvent.OnEvent(UiEvents.ShowAdvanceMonthConfirm, EasyPool.Get<ArgumentBox>().SetObject("callback", null));
				break;
		}
	}

	public static void SetInteractable(bool left, bool middle, bool right)
	{
		foreach (UI_Bottom bottom in Shown)
		{
			bottom.SetGroupInteractable("LeftPart", left);
			bottom.SetGroupInteractable("MiddlePart", middle);
			bottom.SetGroupInteractable("RightPart", right);
		}
	}

	public static void SetRightPartVisible(bool visible)
	{
		foreach (UI_Bottom bottom in Shown)
			bottom.CGet<GameObject>("RightPart").SetActive(visible);
	}

	private void SetGroupInteractable(string part, bool interactable)
	{
		foreach (CButton button in CGet<GameObject>(part).GetComponentsInChildren<CButton>(true))
			button.interactable = interactable;
	}

	/// <summary>
	/// Asks whether to end the month; yes runs the given callback, or advances the month (1/10) when none was given.
	/// </summary>
	private void OnShowAdvanceMonthConfirm(ArgumentBox argBox)
	{
		Action callback = null;
		argBox?.Get("callback", out callback);
		DialogCmd cmd = new DialogCmd
		{
			Type = 1,
			Title = LocalStringManager.Get(542),
			Content = LocalStringManager.Get(801),
			SpaceConfirm = true,
			MouseRightCancel = true,
			Yes = delegate
			{
				if (callback != null)
				{
					callback();
					return;
				}
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 10);
				Game.AdvancingMonth = true;
			}
		};
		UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
		UIManager.Instance.ShowUI(UIElement.Dialog);
	}

	/// <summary>
	/// The month the player advanced is over: its report opens, and finishes the month when closed.
	/// </summary>
	private void OnMonthChange(ArgumentBox argBox)
	{
		if (!Game.AdvancingMonth)
			return;
		Game.AdvancingMonth = false;
		UIElement.MonthNotify.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("NeedSave", true));
		UIManager.Instance.ShowUI(UIElement.MonthNotify);
	}

	private void OnMonthNotifyProcessComplete(ArgumentBox argBox)
	{
		UIElement processing = UIElement.Find("ProcessingRegularEvents");
		if (processing != null && !processing.Exist)
			UIManager.Instance.ShowUI(processing);
	}

	private void OnEnterNewArea(ArgumentBox argBox)
	{
		WorldMapModel mapModel = SingletonObject.getInstance<WorldMapModel>();
		if (mapModel.CurrentAreaId < 0 || mapModel.Areas[mapModel.CurrentAreaId] == null)
			return;
		UIElement banner = UIElement.Find("NewAreaNotify");
		banner?.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("AreaTemplateId", mapModel.Areas[mapModel.CurrentAreaId].GetTemplateId()));
		UIManager.Instance.ShowUI(banner);
	}
}

using FrameWork;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// The map of the player's state (UIElement.PartWorld; the wheel opens it from the world map): its nine areas,
/// "Area" and the area id, each named, a discovered one pickable. Picking one shows it on the world map;
/// Travel goes to the picked area at once (UI_Worldmap.QuickTravelToArea), its progress on "Progress", and the map
/// closes on arrival; Close closes it.
/// </summary>
[UIRegister("PartWorld")]
public class UI_PartWorldMap : UIBase
{
	/// <summary>
	/// A trip that the player can't pay for is free but takes this many times the days.
	/// </summary>
	public const float FreeTravelCostTimeRate = 2f;

	private short _pickedAreaId;

	/// <summary>
	/// What the missing prefab holds that the code counts on: the button whose click OnClick tells apart by name.
	/// </summary>
	static UI_PartWorldMap()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_PartWorldMap)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Close");
	}

	private static UI_Worldmap WorldMap => UIElement.WorldMap.UiBaseAs<UI_Worldmap>();

	public override void OnInit(ArgumentBox argsBox)
	{
		WorldMapModel mapModel = SingletonObject.getInstance<WorldMapModel>();
		for (int i = 0; i < 9; i++)
		{
			short areaId = mapModel.GetAreaIdByStateIndex(i);
			CButton area = CGet<CButton>("Area" + areaId);
			area.interactable = mapModel.Areas[areaId].Discovered;
			area.transform.Find("Name").GetComponent<TextMeshProUGUI>().text = mapModel.GetAreaName(areaId);
			area.ClearAndAddListener(() => Pick(areaId));
		}
		_pickedAreaId = -1;
		CGet<CButton>("Travel").interactable = false;
		CGet<Slider>("Progress").value = 0f;
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Travel")
		{
			btn.interactable = false;
			WorldMap.StartCoroutine(WorldMap.QuickTravelToArea(_pickedAreaId, OnTravelProgress));
		}
		else if (btn.name == "Close")
		{
			QuickHide();
		}
	}

	private void Pick(short areaId)
	{
		_pickedAreaId = areaId;
		WorldMap.SetCameraToArea(areaId);
		CGet<CButton>("Travel").interactable = areaId != SingletonObject.getInstance<WorldMapModel>().CurrentAreaId && !WorldMap.IsQuickTraveling();
	}

	private void OnTravelProgress(int progress)
	{
		CGet<Slider>("Progress").value = progress / 100f;
		if (progress >= 100)
		{
			QuickHide();
		}
	}
}

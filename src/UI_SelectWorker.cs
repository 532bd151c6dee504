/*
 * Shows candidate characters in a scrolling list, highest property value first, and passes the
 * chosen character id to a caller-supplied callback. OnInit reads the ids, display data, values
 * and options from the argument box and sorts the ids. Awake connects the scroll's item renderer
 * and toggle group. OnEnable rebuilds the list and preselects a row. OnClick confirms, cancels or
 * just closes.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Game.Model;
using FrameWork;
using GameData.Domains.Character.Display;
using TaiwuModdingLib.Core.Utils;
using TMPro;
using UICommon.Character.Avatar;
using UnityEngine;
using UnityEngine.UI;
using Avatar = UICommon.Character.Avatar.Avatar;
using Component = UnityEngine.Component;
using Object = UnityEngine.Object;

public class UI_SelectWorker : UIBase
{
	private Dictionary<int, CharacterDisplayData> _charDisplayDataDict;
	/// <summary>
	/// Every id in _charIdList needs an entry here and in _charDisplayDataDict, or sorting and row
	/// rendering throw KeyNotFoundException.
	/// </summary>
	private Dictionary<int, short> _propertyValueDict;
	private List<int> _charIdList;

	private string _requiredSkillName;
	private BuildingModel _buildingModel;

	private Action<int> _onSelected;
	private InfinityScroll _charScroll;

	private short _minRequirement;
	private bool _hideWorkStatus;

	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get<Action<int>>("Callback", out _onSelected);
		argsBox.Get<List<int>>("CharIdList", out _charIdList);
		argsBox.Get<Dictionary<int, CharacterDisplayData>>("CharDisplayDataDict", out _charDisplayDataDict);
		argsBox.Get("HideWorkStatus", out _hideWorkStatus);
		argsBox.Get<Dictionary<int, short>>("PropertyValueDict", out _propertyValueDict);
		argsBox.Get("RequiredSkillName", out _requiredSkillName);
		// With no MinRequirement argument, the floor is 0, so no row is disabled for a value of 0
		// or more.
		if (!argsBox.Get("MinRequirement", out _minRequirement))
		{
			_minRequirement = 0;
		}

		_buildingModel = SingletonObject.getInstance<BuildingModel>();

		// Sorts descending: with values 30 for id A and 50 for id B, B minus A gives a positive
		// result, so B comes first.
		_charIdList.Sort(
			(id1, id2) => _propertyValueDict[id2] - _propertyValueDict[id1]
		);
	}

	private void Awake()
	{
		_charScroll = CGet<InfinityScroll>("CharScroll");
		var charactersTogGroup = _charScroll.GetComponent<CToggleGroup>();

		_charScroll.OnItemRender = OnRenderChar;
		charactersTogGroup.OnActiveToggleChange = (togNew, togOld) =>
		{
			_charScroll.SelectedTogKey = togNew != null ? togNew.Key : -1;
			// Confirm is enabled only when exactly one toggle is active.
			CGet<CButton>("Confirm").interactable = charactersTogGroup.GetAllActive().Count == 1;
		};
		charactersTogGroup.InitPreOnToggle();
		_charScroll.SetTogGroup(charactersTogGroup);
	}

	private void OnEnable()
	{
		// Clears any previous selection before the list is rebuilt, so a stale key never drives
		// Confirm.
		_charScroll.SelectedTogKey = -1;
		_charScroll.UpdateData(_charIdList.Count);

		_charScroll.GetComponent<CToggleGroup>().SetToFirstInteractable();
		// This stays disabled if no row is interactable, for example when every character is
		// infected or below the minimum.
		CGet<CButton>("Confirm").interactable = _charScroll.SelectedTogKey >= 0;

		Element.ShowAfterRefresh();
	}

	protected override void OnClick(CButton btn)
	{
		var btnName = btn.name;
		if (btnName == "Confirm")
		{
			// The selected toggle key is used directly as an index into the sorted id list.
			_onSelected?.Invoke(_charIdList[_charScroll.SelectedTogKey]);
			UIManager.Instance.HideUI(Element);
		}
		else if (btnName == "Cancel")
		{
			// Cancel reports -1 to the caller, while Close hides the window without calling back.
			_onSelected?.Invoke(-1);
			UIManager.Instance.HideUI(Element);
		}
		else if (btnName == "Close")
		{
			UIManager.Instance.HideUI(Element);
		}
	}

	private void OnRenderChar(int index, Refers refers)
	{
		var id = _charIdList[index];
		var value = _propertyValueDict[id];
		var dd = _charDisplayDataDict[id];

		refers.CGet<TextMeshProUGUI>("CharName").text =
			NameCenter.GetCharMonasticTitleOrNameByDisplayData(dd, false, false);

		refers.CGet<Avatar>("Avatar").Refresh(dd.AvatarRelatedData);
		refers.CGet<TextMeshProUGUI>("BehaviorText").text = CommonUtils.GetBehaviorString(dd.BehaviorType);
		refers.CGet<TextMeshProUGUI>("FavorText").text = CommonUtils.GetFavorString(dd.FavorabilityToTaiwu);

		refers.CGet<TextMeshProUGUI>("SkillName").text = _requiredSkillName;
		refers.CGet<TextMeshProUGUI>("Value").text = value.ToString();

		refers.CGet<CImage>("InBuildingIcon").gameObject.SetActive(!_hideWorkStatus && _buildingModel.VillagerWork.ContainsKey(dd.CharacterId));
		refers.CGet<GameObject>("OutVillageIcon").SetActive(!_hideWorkStatus && dd.Location != SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock());
		refers.CGet<GameObject>("InfectedIcon").SetActive(dd.CompletelyInfected);

		// A row is selectable only if the character is not completely infected and meets the
		// minimum; with a minimum of 40, a value of 35 is disabled.
		refers.GetComponent<CToggle>().interactable = !dd.CompletelyInfected && value >= _minRequirement;
	}
}

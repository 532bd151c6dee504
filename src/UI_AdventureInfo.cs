/*
 * Shows the adventure info panel: personality icons, a scrolling list of adventure parameters, and
 * a scrolling log of gains. Awake fills seven personality icons and tooltips, binds both infinite
 * scrolls to their render callbacks and caches the buttons. OnInit reads the config entry and
 * routes the pause toggle to the Adventure UI. The Adventure screen then pushes state in through
 * AddEventLog, SetCurrentStatus, SetCanPause and SetStartOrExitButton, and Clear resets the lists,
 * scrolls and buttons. Awake must run before any of these, since they use the scroll, button and
 * list fields it assigns.
 */
using System.Collections.Generic;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character;
using TaiwuModdingLib.Core.RuntimeAPI;
using UnityEngine;

public partial class UI_AdventureInfo : UIBase
{
	/// <summary>
	/// Needs at least seven entries, because Awake reads indices 0 to 6 and pairs each with the
	/// personality display config at the same index.
	/// </summary>
	[SerializeField]
	private Refers[] personalityRefers;

	private InfinityScroll _parameterScroll;

	private InfinityScroll _gainsScroll;
	/// <summary>
	/// Backs the gains scroll. OnEventLogRender indexes it by row, so the count given to
	/// _gainsScroll must never exceed its size.
	/// </summary>
	private readonly List<AdventureEventLog> _adventureEventLogs = new List<AdventureEventLog>();

	private CToggle _pauseToggle;
	
	/// <summary>
	/// Read by OnParameterRender at the same index as _configData.AdventureParams, so it must hold
	/// a value for every row the parameter scroll renders.
	/// </summary>
	private List<int> _advParameters;

	private AdventureItem _configData;

	private Personalities _personalities;

	private Personalities _personalitiesGain;

	private Personalities _personalitiesCost;

	/// <summary>
	/// Set to true in Awake. While it is false, the exit button cannot be clicked and shows a
	/// tooltip instead.
	/// </summary>
	private bool _allowExitAdventure;

	private CButton _startBtn;

	private CButton _exitBtn;

	private void Awake()
	{
		_advParameters = new List<int>();
		for (int i = 0; i < 7; i++)
		{
			CImage cImage = personalityRefers[i].CGet<CImage>("Img");
			MouseTipDisplayer component = cImage.GetComponent<MouseTipDisplayer>();
			cImage.SetSprite(DisplayConfig.Personality.Instance[i].Icon);
			// Resizes the tooltip preset to exactly two slots so the name and description writes
			// below cannot go out of range.
			if (component.PresetParam == null || component.PresetParam.Length != 2)
			{
				component.PresetParam = new string[2];
			}
			component.PresetParam[0] = DisplayConfig.Personality.Instance[i].Name;
			component.PresetParam[1] = DisplayConfig.Personality.Instance[i].Desc;
		}
		_parameterScroll = CGet<InfinityScroll>("ParamsScroll");
		_parameterScroll.OnItemRender = OnParameterRender;
		// Both scrolls start empty until parameters or event logs arrive.
		_parameterScroll.SetDataCount(0);
		_gainsScroll = CGet<InfinityScroll>("GainsScroll");
		_gainsScroll.OnItemRender = OnEventLogRender;
		_gainsScroll.SetDataCount(0);
		_startBtn = CGet<CButton>("StartBtn");
		_exitBtn = CGet<CButton>("ExitBtn");
		_allowExitAdventure = true;
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		Element.OnListenerIdReady += Element.ShowAfterRefresh;
		// If argsBox is null, the Get call is skipped and _configData keeps its earlier value,
		// which the next line then reads.
		argsBox?.Get("ConfigData", out _configData);
		CGet<TMPro.TextMeshProUGUI>("Title").SetText(_configData.Name);
		_pauseToggle = CGet<CToggle>("PauseToggle");
		// Removing the old listeners first keeps repeated OnInit calls from stacking duplicate
		// SetPause handlers.
		_pauseToggle.onValueChanged.RemoveAllListeners();
		_pauseToggle.onValueChanged.AddListener(delegate(bool isOn)
		{
			UIElement.Adventure.UiBaseAs<UI_Adventure>().SetPause(isOn);
		});
	}

	public override void InitMonitorFieldIds()
	{
		// Registers six monitored fields, all sharing the first argument 10. Their changes arrive
		// through OnNotifyGameData.
		MonitorFields.Add(new MonitorDataField(10, 1));
		MonitorFields.Add(new MonitorDataField(10, 2));
		MonitorFields.Add(new MonitorDataField(10, 3));
		MonitorFields.Add(new MonitorDataField(10, 14));
		MonitorFields.Add(new MonitorDataField(10, 16));
		MonitorFields.Add(new MonitorDataField(10, 12));
	}

	public override void OnNotifyGameData(List<GameData.GameDataBridge.NotificationWrapper> notifications)
	{
		foreach (var notification in notifications)
		{
			var dataNotification = notification.Notification;
			// Only notifications of type 0 are handled; all other types are ignored.
			switch (dataNotification.Type)
			{
				case 0:
					HandData(dataNotification.Uid, dataNotification.ValueOffset, notification.DataPool);
					break;
			}
		}
	}

	protected override void OnClick(CButton btn)
	{
		// Dispatches on the GameObject name, so renaming either button in the prefab silently
		// disables its click.
		switch (btn.name)
		{
			case "ExitBtn":
			{
				UIElement.Adventure.UiBaseAs<UI_Adventure>().QueryExit(btn.GetComponent<RectTransform>());
				break;
			}
			case "StartBtn":
			{
				UIElement.Adventure.UiBaseAs<UI_Adventure>().QueryStart(btn.GetComponent<RectTransform>());
				break;
			}
		}
	}

	private void OnParameterRender(int index, Refers refers)
	{
		// The first tuple element is discarded. A non-empty source acts as a localization key
		// prefix joined to the value: for example, source "Foo_" with value 3 looks up "Foo_3".
		var (_, text, sprite, source) = _configData.AdventureParams[index];
		refers.CGet<CImage>("Icon").SetSprite(sprite);
		refers.CGet<TMPro.TextMeshProUGUI>("Name").text = text;
		refers.CGet<TMPro.TextMeshProUGUI>("Value").text = string.IsNullOrEmpty(source) ? _advParameters[index].ToString() : LocalStringManager.Get(source + _advParameters[index]);
	}

	private void OnEventLogRender(int index, Refers refers)
	{
		var eventLog = _adventureEventLogs[index];
		// Only content types 1 and 2 write to the row. Any other type leaves whatever the recycled
		// row showed before.
		switch (eventLog.NodeContentType)
		{
			// Resource
			case 1:
			{
				var resWeight = eventLog.ContentCfg.NormalResWeights[(int)eventLog.NodeContentIndex];
				// An index equal to the resource type count lies past the resource table, so this
				// case uses character property display entry 104 instead.
				if (resWeight.Item1 == Config.ResourceType.Instance.Count)
				{
					var item = CharacterPropertyDisplay.Instance[104];
					refers.CGet<CImage>("Icon").SetSprite(item.Icon);
					refers.CGet<TMPro.TextMeshProUGUI>("Name").text = item.Name;
				}
				else
				{
					var item = Config.ResourceType.Instance[resWeight.Item1];
					refers.CGet<CImage>("Icon").SetSprite(item.Icon);
					refers.CGet<TMPro.TextMeshProUGUI>("Name").text = item.Name;
				}
				refers.CGet<TMPro.TextMeshProUGUI>("Value").text = $"+{eventLog.Result.Item2}";
				break;
			}
			// Item
			case 2:
			{
				// Result holds the item type and template id, cast here to sbyte and short. The
				// displayed amount comes from the config entry's third element, not from Result.
				var itemWeight = eventLog.ContentCfg.SpecialResWeights[(int)eventLog.NodeContentIndex];
				var name = ItemUtils.GetItemColorName((sbyte)eventLog.Result.Item1, (short)eventLog.Result.Item2);
				var icon = GameData.Domains.Item.ItemTemplateHelper.GetIcon((sbyte)eventLog.Result.Item1, (short)eventLog.Result.Item2);
				refers.CGet<CImage>("Icon").SetSprite(icon);
				refers.CGet<TMPro.TextMeshProUGUI>("Name").text = name;
				refers.CGet<TMPro.TextMeshProUGUI>("Value").text = $"+{itemWeight.Item3}";
				break;
			}
		}
	}

	public void AddEventLog(AdventurePersonalityContentWeights contentCfg, sbyte nodeContentType, int nodeContentIndex, (int, int) result)
	{
		var eventLog = new AdventureEventLog
		{
			ContentCfg = contentCfg,
			NodeContentType = nodeContentType,
			NodeContentIndex = nodeContentIndex,
			Result = result
		};
		_adventureEventLogs.Add(eventLog);
		// Passing the new count refreshes the scroll so the appended entry appears.
		_gainsScroll.UpdateData(_adventureEventLogs.Count);
	}

	public void SetCurrentStatus(sbyte adventureState)
	{
		// State 2 shows the static writing image and hides the animation; every other state does
		// the reverse, with different text and tooltip strings.
		switch (adventureState)
		{
			// 叙事
			case 2:
			{
				var mouseTip = CGet<MouseTipDisplayer>("CurrentStatus");
				// Takes a fresh ArgumentBox from EasyPool on each call to hold the tooltip
				// argument.
				mouseTip.RuntimeParam = EasyPool.Get<ArgumentBox>().Set("arg0", LocalStringManager.Get(3104));
				mouseTip.Refresh();
				CGet<TMPro.TextMeshProUGUI>("CurrentStatusText").text = LocalStringManager.Get(3103);
				CGet<GameObject>("WritingStatic").SetActive(true);
				var writingAnim = CGet<Spine.Unity.SkeletonGraphic>("WritingAnim");
				writingAnim.gameObject.SetActive(false);
				return;
			}
			// 事件
			default:
			{
				var mouseTip = CGet<MouseTipDisplayer>("CurrentStatus");
				mouseTip.RuntimeParam = EasyPool.Get<ArgumentBox>().Set("arg0", LocalStringManager.Get(3102));
				mouseTip.Refresh();
				CGet<TMPro.TextMeshProUGUI>("CurrentStatusText").text = LocalStringManager.Get(3101);
				CGet<GameObject>("WritingStatic").SetActive(false);
				var writingAnim = CGet<Spine.Unity.SkeletonGraphic>("WritingAnim");
				writingAnim.gameObject.SetActive(true);
				break;
			}
		}
	}

	public void Clear()
	{
		_pauseToggle.isOn = false;
		_advParameters.Clear();
		_adventureEventLogs.Clear();
		// Scroll counts drop to zero along with the cleared lists, so render callbacks never index
		// into emptied data.
		_parameterScroll.UpdateData(0);
		_gainsScroll.UpdateData(0);
		_exitBtn.gameObject.SetActive(false);
		_startBtn.gameObject.SetActive(true);
	}
	
	public void SetCanPause(bool canPause)
	{
		_pauseToggle.interactable = canPause;
	}

	public void SetStartOrExitButton(bool isPaused, sbyte adventureState, bool isInteractable)
	{
		// Exactly one of the two buttons is visible: start while not paused, exit while paused.
		_startBtn.gameObject.SetActive(!isPaused);
		_exitBtn.gameObject.SetActive(isPaused);
		_startBtn.interactable = isInteractable && adventureState == 1; // 允许发起的时候才允许开始
		_exitBtn.interactable = isInteractable && _allowExitAdventure;
		var mouseTip = _exitBtn.GetComponent<MouseTipDisplayer>();
		if (_allowExitAdventure)
		{
			mouseTip.enabled = false;
		}
		else
		{
			mouseTip.enabled = true;
			// Reuses an existing RuntimeParam and only takes a pooled box from EasyPool when none
			// is set.
			if (mouseTip.RuntimeParam == null)
			{
				mouseTip.RuntimeParam = EasyPool.Get<ArgumentBox>();
			}
			mouseTip.RuntimeParam.Set("arg0", LocalStringManager.Get(3098));
		}
	}

	/// <summary>
	/// One record per gain. ContentCfg, together with NodeContentType and NodeContentIndex, selects
	/// the weight entry, and Result holds the outcome pair read by OnEventLogRender.
	/// </summary>
	public class AdventureEventLog
	{
		public AdventurePersonalityContentWeights ContentCfg;
		public sbyte NodeContentType;
		public int NodeContentIndex;
		public (int, int) Result;
	}
}

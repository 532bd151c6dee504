/*
 * Runs the character menu's info sub-page. It builds its character UI elements once and points
 * them at the current character whenever that changes. It also subscribes to an age/health monitor
 * whose events drive the health trend, age, birth month and kick-out button. Talk, inscribe and
 * kick-out states depend on whether the shown character is a team member other than the Taiwu
 * character and whether the menu allows operating. Inscribe state arrives later, as a notification
 * answering a domain 4, method 100 call. Monitor listeners are removed on the next character
 * change and on hide, so one monitor at a time feeds this page.
 */
using System;
using System.Collections.Generic;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UICommon.Character;
using UICommon.Character.Avatar;
using UICommon.Character.Elements;
using UnityEngine;
using UnityEngine.UI;

public class UI_CharacterMenuInfo : UI_CharacterMenuSubPageBase
{
	public override sbyte Key => 0;

	public override bool ShowBaseAttribute => true;

	private List<CharacterUIElement> _uiElements;

	private CharacterHealth _healthUIElement;

	private CharacterDataMonitor.AgeHealthMonitor _ageHealthMonitor;

	public override void OnInit(ArgumentBox argsBox)
	{
		NeedDataListenerId = true;
		// The mask stays hidden until a health update reports nonzero recovery.
		CGet<DOTweenAnimation>("HealthMask").gameObject.SetActive(value: false);
		InitCharacterUIElements();
		// Inscribe starts disabled; only the server reply handled in OnNotifyGameData can enable
		// it.
		CGet<CButton>("InscribeBtn").interactable = false;
		UpdateBtnIconAndLabel(CGet<CButton>("InscribeBtn"), "charactermenu3_01_gn_icon_1_0", "charactermenu3_01_gn_icon_1_1");
		CGet<CButton>("ChooseSuccessorBtn").gameObject.SetActive(CharacterMenu.IsChoosingSuccessor);
		// On hide, listeners are detached and each element's CharacterId is set to -1 so nothing
		// keeps tracking the character; nulling the monitor prevents a second removal on the next
		// change.
		Element.OnHide += delegate
		{
			if (_ageHealthMonitor != null)
			{
				_ageHealthMonitor.RemoveOnHealthChangeEventListener(UpdateHealthRecoverState);
				_ageHealthMonitor.RemoveOnAgeChangeEventListener(UpdateAgeInfo);
				_ageHealthMonitor.RemoveTemplateIdListener(UpdateAge);
			}
			_uiElements?.ForEach(delegate(CharacterUIElement e)
			{
				e.CharacterId = -1;
			});
			_ageHealthMonitor = null;
		};
	}

	protected override void OnClick(CButton btn)
	{
		switch (btn.name)
		{
		case "TalkBtn":
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 17, CharacterMenu.CurCharacterId);
			UIManager.Instance.HideUI(UIElement.CharacterMenu);
			break;
		}
		case "KickOutBtn":
		{
			int curCharacterId = CharacterMenu.CurCharacterId;
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 18, curCharacterId);
			UIManager.Instance.HideUI(UIElement.CharacterMenu);
			break;
		}
		case "ChooseSuccessorBtn":
			// The call is queued in the menu's OnHide handler, so it is sent only once the menu
			// has closed.
			UIElement.CharacterMenu.OnHide += delegate
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 5, 14, CharacterMenu.CurCharacterId);
			};
			UIManager.Instance.HideUI(UIElement.CharacterMenu);
			break;
		}
	}

	public override void OnCurrentCharacterChange(int prevCharacterId)
	{
		// Detach from the previous monitor first, or it would keep calling into this page.
		if (_ageHealthMonitor != null)
		{
			_ageHealthMonitor.RemoveOnHealthChangeEventListener(UpdateHealthRecoverState);
			_ageHealthMonitor.RemoveOnAgeChangeEventListener(UpdateAgeInfo);
			_ageHealthMonitor.RemoveTemplateIdListener(UpdateAge);
		}
		_uiElements.ForEach(delegate(CharacterUIElement e)
		{
			e.CharacterId = CharacterMenu.CurCharacterId;
		});
		// The monitor is fetched after the elements get the new id, so it belongs to the new
		// character; Refresh pushes its current values into the listeners at once.
		_ageHealthMonitor = _healthUIElement.GetMonitor<CharacterDataMonitor.AgeHealthMonitor>();
		_ageHealthMonitor.AddOnHealthChangeEventListener(UpdateHealthRecoverState);
		_ageHealthMonitor.AddOnAgeChangeEventListener(UpdateAgeInfo);
		_ageHealthMonitor.AddTemplateIdListener(UpdateAge);
		_ageHealthMonitor.Refresh();
		// True only for a Taiwu team member who is not the Taiwu character itself.
		bool flag = SingletonObject.getInstance<BasicGameData>().TaiwuCharId != CharacterMenu.CurCharacterId && CharacterMenu.IsTaiwuTeam;
		bool flag2 = SingletonObject.getInstance<EventModel>().CanCommunicateWithMateByEventModel();
		CGet<CButton>("TalkBtn").interactable = flag && flag2 && CharacterMenu.CanOperate;
		UpdateBtnIconAndLabel(CGet<CButton>("TalkBtn"), "charactermenu3_01_gn_icon_0_0", "charactermenu3_01_gn_icon_0_1");
		// When talking is possible the inscribe state is requested; otherwise inscribe is forced
		// off here.
		if (flag && flag2 && CharacterMenu.CanOperate)
		{
			RequestCharacterInfo();
			return;
		}
		CButton cButton = CGet<CButton>("InscribeBtn");
		cButton.interactable = false;
		UpdateBtnIconAndLabel(cButton, "charactermenu3_01_gn_icon_1_0", "charactermenu3_01_gn_icon_1_1");
	}

	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper notification in notifications)
		{
			Notification notification2 = notification.Notification;
			byte type = notification2.Type;
			// Only type 1 notifications are examined, and among them only the reply to domain 4,
			// method 100.
			if (type != 1)
			{
				continue;
			}
			if (notification2.DomainId == 4 && notification2.MethodId == 100)
			{
				sbyte b = 0;
				Serializer.Deserialize(notification.DataPool, notification2.ValueOffset, ref b);
				CButton cButton = CGet<CButton>("InscribeBtn");
				// Reply 1 enables, 0 and 2 disable; any other value leaves interactable unchanged,
				// though the icon is still refreshed.
				switch (b)
				{
				case 1:
					cButton.interactable = true;
					break;
				case 0:
				case 2:
					cButton.interactable = false;
					break;
				}
				UpdateBtnIconAndLabel(cButton, "charactermenu3_01_gn_icon_1_0", "charactermenu3_01_gn_icon_1_1");
			}
		}
	}

	private void UpdateHealthRecoverState()
	{
		short healthRecovery = _ageHealthMonitor.HealthRecovery;
		DOTweenAnimation dOTweenAnimation = CGet<DOTweenAnimation>("HealthMask");
		dOTweenAnimation.gameObject.SetActive(healthRecovery != 0);
		bool flag = SingletonObject.getInstance<BasicGameData>().TaiwuCharId != CharacterMenu.CurCharacterId && CharacterMenu.IsTaiwuTeam;
		bool flag2 = SingletonObject.getInstance<EventModel>().CanCommunicateWithMateByEventModel();
		bool flag3 = SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(10);
		// Kick-out additionally needs function 10 unlocked and an age group other than 0.
		CGet<CButton>("KickOutBtn").interactable = flag3 && flag && CharacterMenu.CanOperate && flag2 && AgeGroup.GetAgeGroup(_ageHealthMonitor.ActualAge) != 0;
		UpdateBtnIconAndLabel(CGet<CButton>("KickOutBtn"), "charactermenu3_01_gn_icon_2_0", "charactermenu3_01_gn_icon_2_1");
		if (healthRecovery == 0)
		{
			return;
		}
		// Target rotation is ±360 on z; negative recovery also mirrors the mask on x. The tween is
		// rebuilt only when the target changes, so repeated updates with the same sign don't
		// restart it.
		Vector3 vector = ((healthRecovery < 0) ? Vector3.back : Vector3.forward) * 360f;
		bool num = vector != dOTweenAnimation.endValueV3;
		dOTweenAnimation.transform.localScale = ((healthRecovery < 0) ? new Vector3(-1f, 1f, 1f) : Vector3.one);
		dOTweenAnimation.endValueV3 = vector;
		if (dOTweenAnimation.isValid && num)
		{
			dOTweenAnimation.CreateTween();
			dOTweenAnimation.tween.Play();
		}
		CGet<GameObject>("HealthBetter").SetActive(healthRecovery > 0);
		CGet<GameObject>("HealthWorse").SetActive(healthRecovery < 0);
	}

	private void UpdateAgeInfo()
	{
		int birthMonth = _ageHealthMonitor.BirthMonth;
		// Brings any month into 0..11, e.g. -13 becomes -1, then 11; 14 becomes 2 through the
		// modulo.
		while (birthMonth < 0)
		{
			birthMonth += 12;
		}
		birthMonth %= 12;
		MonthItem monthItem = Month.Instance[birthMonth];
		CImage cImage = CGet<CImage>("InnateFiveElementsType");
		MouseTipDisplayer component = cImage.GetComponent<MouseTipDisplayer>();
		UpdateAge();
		CGet<TextMeshProUGUI>("Birth").text = LocalStringManager.GetFormat(1692, monthItem.Name);
		cImage.SetSprite($"sp_icon_fiveelements_{monthItem.FiveElementsType}");
		if (component.RuntimeParam == null)
		{
			component.RuntimeParam = new ArgumentBox();
		}
		// The tip's runtime arguments are created on first use and then overwritten with the
		// normalized month under this key.
		component.RuntimeParam.Set("BitrhMonth", birthMonth);
	}

	private void UpdateAge()
	{
		// A negative template id skips the update and keeps the previous text; templates flagged
		// HideAge show "-".
		if (_ageHealthMonitor.TemplateId >= 0)
		{
			CGet<TextMeshProUGUI>("Age").text = (Config.Character.Instance[_ageHealthMonitor.TemplateId].HideAge ? "-" : LocalStringManager.GetFormat(52, _ageHealthMonitor.DisplayAge));
		}
	}

	private void RequestCharacterInfo()
	{
		// Only team members other than the Taiwu character get the request, matching the gate in
		// OnCurrentCharacterChange.
		if (SingletonObject.getInstance<CharacterMonitorModel>().IsTaiwuTeamCharacter(CharacterMenu.CurCharacterId) && SingletonObject.getInstance<BasicGameData>().TaiwuCharId != CharacterMenu.CurCharacterId)
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 100, CharacterMenu.CurCharacterId);
		}
	}

	private void InitCharacterUIElements()
	{
		// Makes initialization run once even if OnInit is called again.
		if (_uiElements != null)
		{
			return;
		}
		_uiElements = new List<CharacterUIElement>();
		_uiElements.Add(new CharacterName(CGet<Refers>("CharacterName")));
		_uiElements.Add(new CharacterAvatar(CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true));
		// Kept in its own field because its monitor is needed on every character change.
		_healthUIElement = new CharacterHealth(CGet<CharacterHealthBar>("CharacterHealthInfo"));
		_uiElements.Add(_healthUIElement);
		_uiElements.Add(new CharacterDetailInfo(this));
		_uiElements.Add(new CharacterPersonalityGroup(this));
		_uiElements.Add(new CharacterFeatureScroll(CGet<InfinityScroll>("FeatureScroll"), CGet<RectTransform>("TotalMedal")));
	}

	/// <summary>
	/// Reads btn.interactable, so it must run after that flag is set.
	/// </summary>
	private void UpdateBtnIconAndLabel(CButton btn, string enableIcon, string disableIcon)
	{
		Refers component = btn.GetComponent<Refers>();
		component.CGet<GameObject>("Label").SetActive(btn.interactable);
		component.CGet<GameObject>("LabelDisable").SetActive(!btn.interactable);
		component.CGet<CImage>("Icon").SetSprite(btn.interactable ? enableIcon : disableIcon);
	}

	/// <summary>
	/// After the domain 0, method 7 call, the state is queried again so the reply refreshes the
	/// inscribe button.
	/// </summary>
	public void OnClickInscribeBtn()
	{
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 0, 7, CharacterMenu.CurCharacterId);
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 100, CharacterMenu.CurCharacterId);
	}
}

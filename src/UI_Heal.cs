/*
 * Runs a healing screen: the caller passes doctor and patient character ids and a pay flag, and
 * the player picks one doctor and one patient, then spends a doctor's heal on injury or on poison.
 * OnInit copies the lists, clears the per-character caches and registers monitored fields. Once
 * the listener id is ready, it queues backend calls for the doctors and for the merged id list.
 * Picking a row on either side redraws that panel and queues domain 2 calls 16 and 18 for the
 * current pair. UpdateHealInjuryBtn and UpdateHealPoisonBtn decide from the cached counts, herbs,
 * money and remaining days whether each action may run. A click deducts the cost locally at once,
 * disables its button and queues the backend calls, while a change of day re-evaluates both
 * buttons.
 */
using System;
using System.Collections.Generic;
using Config;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using TMPro;
using UICommon.Character;
using UICommon.Character.Elements;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_Heal : UIBase
{
	public override void OnInit(ArgumentBox argsBox)
	{
		List<int> list;
		// DoctorList, PatientList and NeedPay are read from the argument box, and the lists are
		// copied into the readonly fields with AddRange.
		argsBox.Get<List<int>>("DoctorList", out list);
		List<int> list2;
		argsBox.Get<List<int>>("PatientList", out list2);
		argsBox.Get<bool>("NeedPay", out this._needPay);
		this._doctorList.Clear();
		this._doctorList.AddRange(list);
		this._patientList.Clear();
		this._patientList.AddRange(list2);
		this._taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		// Clearing every cache keeps values from an earlier opening from passing the ContainsKey
		// checks that the button and panel updates rely on.
		this._displayDataDict.Clear();
		this._doctorHealCountDict.Clear();
		this._doctorAttainmentDict.Clear();
		this._doctorHerbDict.Clear();
		this._patientInjuryDict.Clear();
		this._patientPoisonDict.Clear();
		this._patientMoneyDict.Clear();
		// Only the money widgets depend on the pay flag. The herb cost is still checked and
		// deducted in OnClick whether or not payment is needed.
		this.CGet<Refers>("InjuryCostHerb").gameObject.SetActive(!this._needPay);
		this.CGet<Refers>("InjuryCostMoney").gameObject.SetActive(this._needPay);
		this.CGet<Refers>("PoisonCostHerb").gameObject.SetActive(!this._needPay);
		this.CGet<Refers>("PoisonCostMoney").gameObject.SetActive(this._needPay);
		foreach (int num in this._doctorList)
		{
			// Each doctor gets a domain 4 monitor with two field ids, and each patient below gets
			// one with three.
			this.MonitorFields.Add(new UIBase.MonitorDataField(4, 0, (ulong)((long)num), new uint[]
			{
				98U,
				34U
			}));
		}
		foreach (int num2 in this._patientList)
		{
			this.MonitorFields.Add(new UIBase.MonitorDataField(4, 0, (ulong)((long)num2), new uint[]
			{
				26U,
				44U,
				34U
			}));
		}
		GameObject backEffect = this.CGet<GameObject>("BackEffect");
		GameObject smokeEffect = this.CGet<GameObject>("SmokeEffect");
		backEffect.SetActive(false);
		smokeEffect.SetActive(false);
		base.Element.OnListenerIdReady += delegate()
		{
			// Builds the union of doctor and patient ids without duplicates, so a character on
			// both lists is sent once. For example, doctors [1,2] and patients [2,3] give [1,2,3].
			List<int> list4 = EasyPool.Get<List<int>>();
			list4.Clear();
			list4.AddRange(this._doctorList);
			foreach (int item4 in this._patientList)
			{
				if (!list4.Contains(item4))
				{
					list4.Add(item4);
				}
			}
			// A key of -1 means no row is selected. Every later method indexes the lists with
			// SelectedTogKey, so it must be set through OnDoctorChange or OnPatientChange before
			// those run.
			this._doctorScroll.SelectedTogKey = -1;
			this._patientScroll.SelectedTogKey = -1;
			foreach (int item5 in this._doctorList)
			{
				// Queues one domain 4 call 84 per doctor, then a single call 38 carrying the
				// merged list.
				GameDataBridge.AddMethodCall<int>(Element.GameDataListenerId, 4, 84, item5);
			}
			GameDataBridge.AddMethodCall<List<int>>(Element.GameDataListenerId, 4, 38, list4);
			EasyPool.Free(list4);
		};
		base.Element.OnShowed += delegate()
		{
			// The effects are switched off during init and only turned on once the screen has
			// finished showing.
			backEffect.SetActive(true);
			smokeEffect.SetActive(true);
		};
		base.Element.OnHide += delegate()
		{
			GameDataBridge.AddMethodCall<string, int>(Element.GameDataListenerId, 12, 2, string.Empty, 0);
		};
	}

	private void Awake()
	{
		// Hooks each InfinityScroll to its toggle group, so row rendering goes to OnRenderDoctor
		// or OnRenderPatient and selection changes go to OnDoctorChange or OnPatientChange.
		this._doctorScroll = this.CGet<InfinityScroll>("DoctorScroll");
		this._doctorTogGroup = this._doctorScroll.GetComponent<CToggleGroup>();
		this._doctorScroll.OnItemRender = new Action<int, Refers>(this.OnRenderDoctor);
		this._doctorScroll.SetTogGroup(this._doctorTogGroup);
		this._doctorTogGroup.OnActiveToggleChange = new Action<CToggle, CToggle>(this.OnDoctorChange);
		this._patientScroll = this.CGet<InfinityScroll>("PatientScroll");
		this._patientTogGroup = this._patientScroll.GetComponent<CToggleGroup>();
		this._patientScroll.OnItemRender = new Action<int, Refers>(this.OnRenderPatient);
		this._patientScroll.SetTogGroup(this._patientTogGroup);
		this._patientTogGroup.OnActiveToggleChange = new Action<CToggle, CToggle>(this.OnPatientChange);
		this._currDoctor = this.CGet<Refers>("CurrDoctor");
		this._currDoctorHealth = new CharacterHealth(this._currDoctor.CGet<CharacterHealthBar>("CharacterHealthInfo"));
		this._doctorHerbTips = this._currDoctor.CGet<MouseTipDisplayer>("HerbBack");
		// Each tip gets its own ArgumentBox holding a fixed ResourceType. CharName and
		// ResourceCount are filled in later by UpdateDoctorInfo and UpdatePatientInfo.
		this._doctorHerbTips.RuntimeParam = new ArgumentBox();
		this._doctorHerbTips.RuntimeParam.Set("ResourceType", (sbyte)5);
		this._currPatient = this.CGet<Refers>("CurrPatient");
		this._currPatientHealth = new CharacterHealth(this._currPatient.CGet<CharacterHealthBar>("CharacterHealthInfo"));
		this._patientMoneyTips = this._currPatient.CGet<MouseTipDisplayer>("MoneyBack");
		this._patientMoneyTips.RuntimeParam = new ArgumentBox();
		this._patientMoneyTips.RuntimeParam.Set("ResourceType", (sbyte)6);
	}

	private void OnEnable()
	{
		GEvent.Add(EEvents.OnDaysInMonthChange, new GEvent.Callback(this.OnDaysInMonthChange));
	}

	private void OnDisable()
	{
		// Drops the character ids that UpdateDoctorInfo and UpdatePatientInfo bound to the health
		// bars.
		this._currDoctorHealth.CharacterId = -1;
		this._currPatientHealth.CharacterId = -1;
		// Undoes the subscription made in OnEnable, so day changes only refresh the buttons while
		// the screen is enabled.
		GEvent.Remove(EEvents.OnDaysInMonthChange, new GEvent.Callback(this.OnDaysInMonthChange));
	}

	protected override void OnClick(CButton btn)
	{
		string name = btn.name;
		if (name == "HealInjury")
		{
			int num = this._doctorList[this._doctorScroll.SelectedTogKey];
			int num2 = this._patientList[this._patientScroll.SelectedTogKey];
			// Uses the same payer rule as UpdatePatientInfo: if the Taiwu character has a money
			// entry, the Taiwu character pays for any patient; otherwise the patient pays.
			int key = this._patientMoneyDict.ContainsKey(this._taiwuCharId) ? this._taiwuCharId : num2;
			// Predicts the result locally by taking one from the injury heal count (Item1) and
			// keeping Item2. For example, (3, 2) becomes (2, 2). The button only enables while
			// Item1 > 0, so this stays non-negative.
			this._doctorHealCountDict[num] = new ValueTuple<sbyte, sbyte>((sbyte)(this._doctorHealCountDict[num].Item1 - 1), this._doctorHealCountDict[num].Item2);
			// Herbs are deducted regardless of the pay flag, and the indexer requires the doctor
			// entry that UpdateHealInjuryBtn checked before enabling the button.
			this._doctorHerbDict[num] -= this._healInjuryCost.Item1;
			if (this._needPay)
			{
				this._patientMoneyDict[key] -= this._healInjuryCost.Item2;
			}
			TextMeshProUGUI textMeshProUGUI = this.CGet<TextMeshProUGUI>("HealInjuryCount");
			ValueTuple<sbyte, sbyte> valueTuple = this._doctorHealCountDict[num];
			textMeshProUGUI.text = valueTuple.Item1.ToString();
			// Passes one fewer than the days left, matching the "/1" day requirement shown in the
			// cost row, so the button state reflects the day this heal uses.
			this.UpdateHealInjuryBtn(SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() - 1);
			// Forced off after the refresh, whatever UpdateHealInjuryBtn decided, so a second
			// click can't be made before the next refresh.
			this.CGet<CButton>("HealInjury").interactable = false;
			// Call 17 carries the payer key as well as the pair. Call 16 follows it with the same
			// arguments OnDoctorChange sends for the injury side.
			GameDataBridge.AddMethodCall<int, int, bool, int>(Element.GameDataListenerId, 2, 17, num, num2, this._needPay, key);
			GameDataBridge.AddMethodCall<int, int, bool>(Element.GameDataListenerId, 2, 16, num, num2, this._needPay);
			GameDataBridge.AddMethodCall<string, bool>(Element.GameDataListenerId, 12, 5, "HealAction", true);
			return;
		}
		if (name == "HealPoison")
		{
			// Same steps as HealInjury, but with Item2 of the heal count, the poison cost and
			// calls 19 then 18.
			int num3 = this._doctorList[this._doctorScroll.SelectedTogKey];
			int num4 = this._patientList[this._patientScroll.SelectedTogKey];
			int key2 = this._patientMoneyDict.ContainsKey(this._taiwuCharId) ? this._taiwuCharId : num4;
			this._doctorHealCountDict[num3] = new ValueTuple<sbyte, sbyte>(this._doctorHealCountDict[num3].Item1, (sbyte)(this._doctorHealCountDict[num3].Item2 - 1));
			this._doctorHerbDict[num3] -= this._healPoisonCost.Item1;
			if (this._needPay)
			{
				this._patientMoneyDict[key2] -= this._healPoisonCost.Item2;
			}
			TextMeshProUGUI textMeshProUGUI2 = this.CGet<TextMeshProUGUI>("HealPoisonCount");
			ValueTuple<sbyte, sbyte> valueTuple = this._doctorHealCountDict[num3];
			textMeshProUGUI2.text = valueTuple.Item2.ToString();
			this.UpdateHealPoisonBtn(SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() - 1);
			this.CGet<CButton>("HealPoison").interactable = false;
			GameDataBridge.AddMethodCall<int, int, bool, int>(Element.GameDataListenerId, 2, 19, num3, num4, this._needPay, key2);
			GameDataBridge.AddMethodCall<int, int, bool>(Element.GameDataListenerId, 2, 18, num3, num4, this._needPay);
			GameDataBridge.AddMethodCall<string, bool>(Element.GameDataListenerId, 12, 5, "HealAction", true);
			return;
		}
		// Button names other than the two heal buttons and CloseBtn are ignored.
		if (!(name == "CloseBtn"))
		{
			return;
		}
		UIManager.Instance.HideUI(base.Element);
	}

	private void OnRenderDoctor(int index, Refers charRefers)
	{
		int num = this._doctorList[index];
		SelectableCharacterLongItem component = charRefers.GetComponent<SelectableCharacterLongItem>();
		component.ShowFavor = false;
		component.ShowHappiness = false;
		component.CharacterId = num;
		// Attainment labels are only written when the doctor has an entry; otherwise the row keeps
		// whatever those labels already showed.
		if (this._doctorAttainmentDict.ContainsKey(num))
		{
			ValueTuple<short, short> valueTuple = this._doctorAttainmentDict[num];
			charRefers.CGet<TextMeshProUGUI>("MedicineAttainment").text = valueTuple.Item1.ToString();
			charRefers.CGet<TextMeshProUGUI>("ToxicologyAttainment").text = valueTuple.Item2.ToString();
		}
	}

	private void OnDoctorChange(CToggle togNew, CToggle togOld)
	{
		// Records the new key before the update, because UpdateDoctorInfo reads the selection from
		// the scroll.
		this._doctorScroll.SelectedTogKey = togNew.Key;
		this.UpdateDoctorInfo();
		int doctorId = this._doctorList[this._doctorScroll.SelectedTogKey];
		int patientId = this._patientList[this._patientScroll.SelectedTogKey];
		GameDataBridge.AddMethodCall<int, int, bool>(base.Element.GameDataListenerId, 2, 16, doctorId, patientId, this._needPay);
		GameDataBridge.AddMethodCall<int, int, bool>(base.Element.GameDataListenerId, 2, 18, doctorId, patientId, this._needPay);
	}

	private void UpdateDoctorInfo()
	{
		int num = this._doctorList[this._doctorScroll.SelectedTogKey];
		string logName = NameCenter.GetCharMonasticTitleOrNameByDisplayData(this._displayDataDict[num], num == this._taiwuCharId, false);
		// Herb count and attainment fall back to 0 and (0, 0) when missing. The display data and
		// heal count entries have no fallback and must already exist for this doctor.
		int key = this._doctorHerbDict.ContainsKey(num) ? this._doctorHerbDict[num] : 0;
		ValueTuple<short, short> valueTuple = this._doctorAttainmentDict.ContainsKey(num) ? this._doctorAttainmentDict[num] : default(ValueTuple<short, short>);
		TextMeshProUGUI textMeshProUGUI = this.CGet<TextMeshProUGUI>("HealInjuryCountPerMonth");
		TextMeshProUGUI textMeshProUGUI2 = this.CGet<TextMeshProUGUI>("HealPoisonCountPerMonth");
		this._currDoctor.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(this._displayDataDict[num]);
		this._currDoctor.CGet<TextMeshProUGUI>("Name").text = logName;
		this._currDoctor.CGet<TextMeshProUGUI>("HerbCount").text = CommonUtils.GetDisplayStringForNum(key);
		this._currDoctorHealth.CharacterId = num;
		this._doctorHerbTips.RuntimeParam.Set("CharName", logName);
		this._doctorHerbTips.RuntimeParam.Set("ResourceCount", key);
		TextMeshProUGUI textMeshProUGUI3 = this.CGet<TextMeshProUGUI>("HealInjuryCount");
		ValueTuple<sbyte, sbyte> valueTuple2 = this._doctorHealCountDict[num];
		textMeshProUGUI3.text = valueTuple2.Item1.ToString();
		TextMeshProUGUI textMeshProUGUI4 = this.CGet<TextMeshProUGUI>("HealPoisonCount");
		valueTuple2 = this._doctorHealCountDict[num];
		textMeshProUGUI4.text = valueTuple2.Item2.ToString();
		// Heals per month shown as 1 + attainment / 60, using integer division. For example,
		// medicine attainment 130 gives 1 + 2 = 3, and 59 gives 1.
		textMeshProUGUI.text = LocalStringManager.GetFormat((ushort)2166, new object[]
		{
			1 + (int)(valueTuple.Item1 / 60)
		});
		textMeshProUGUI2.text = LocalStringManager.GetFormat((ushort)2168, new object[]
		{
			1 + (int)(valueTuple.Item2 / 60)
		});
	}

	private void OnPatientChange(CToggle togNew, CToggle togOld)
	{
		this._patientScroll.SelectedTogKey = togNew.Key;
		this.UpdatePatientInfo();
		int doctorId = this._doctorList[this._doctorScroll.SelectedTogKey];
		int patientId = this._patientList[this._patientScroll.SelectedTogKey];
		GameDataBridge.AddMethodCall<int, int, bool>(base.Element.GameDataListenerId, 2, 16, doctorId, patientId, this._needPay);
		GameDataBridge.AddMethodCall<int, int, bool>(base.Element.GameDataListenerId, 2, 18, doctorId, patientId, this._needPay);
	}

	private void UpdatePatientInfo()
	{
		int num = this._patientList[this._patientScroll.SelectedTogKey];
		string text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(this._displayDataDict[num], num == this._taiwuCharId, false);
		// The money shown and the tip's name belong to the payer, which is the Taiwu character
		// whenever it has a money entry, even when another patient is selected. A missing entry
		// shows 0.
		int num2 = this._patientMoneyDict.ContainsKey(this._taiwuCharId) ? this._taiwuCharId : num;
		int num3 = this._patientMoneyDict.ContainsKey(num2) ? this._patientMoneyDict[num2] : 0;
		this._currPatient.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(this._displayDataDict[num]);
		this._currPatient.CGet<TextMeshProUGUI>("Name").text = text;
		this._currPatient.CGet<TextMeshProUGUI>("MoneyCount").text = CommonUtils.GetDisplayStringForNum(num3);
		this._currPatientHealth.CharacterId = num;
		this._patientMoneyTips.RuntimeParam.Set("CharName", NameCenter.GetCharMonasticTitleOrNameByDisplayData(this._displayDataDict[num2], num2 == this._taiwuCharId, false));
		this._patientMoneyTips.RuntimeParam.Set("ResourceCount", num3);
	}

	/// <summary>
	/// leftDays of -1 or any other negative value means "ask TimeManager for the days left in this
	/// month"; OnClick passes a predicted value instead.
	/// </summary>
	private void UpdateHealInjuryBtn(int leftDays = -1)
	{
		int key = this._doctorList[this._doctorScroll.SelectedTogKey];
		int num = this._patientList[this._patientScroll.SelectedTogKey];
		int key2 = this._patientMoneyDict.ContainsKey(this._taiwuCharId) ? this._taiwuCharId : num;
		// If the doctor's heal count or herb entry, or the payer's money entry, is missing, the
		// method returns without touching the UI, so the button keeps its previous state.
		if (this._doctorHealCountDict.ContainsKey(key) && this._doctorHerbDict.ContainsKey(key) && this._patientMoneyDict.ContainsKey(key2))
		{
			leftDays = ((leftDays >= 0) ? leftDays : SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth());
			bool flag = this._doctorHerbDict[key] >= (int)this._healInjuryCost.Item1;
			bool flag2 = !this._needPay || this._patientMoneyDict[key2] >= this._healInjuryCost.Item2;
			bool flag3 = leftDays > 0;
			// flag4 (patient has any injury) is not part of the enable check. It only picks the
			// tooltip text and whether the tooltip shows.
			bool flag4 = this._patientInjuryDict.ContainsKey(num) && this._patientInjuryDict[num].GetSum() > 0;
			// The button needs a remaining injury heal, enough herbs, enough money (or no payment
			// needed) and at least one day left.
			bool flag5 = this._doctorHealCountDict[key].Item1 > 0 && flag && flag2 && flag3;
			CButton cbutton = this.CGet<CButton>("HealInjury");
			MouseTipDisplayer component = cbutton.GetComponent<MouseTipDisplayer>();
			Refers refers = this.CGet<Refers>("InjuryCostHerb");
			Refers refers2 = this.CGet<Refers>("InjuryCostMoney");
			Refers refers3 = this.CGet<Refers>("InjuryCostTime");
			TextMeshProUGUI textMeshProUGUI = refers3.CGet<TextMeshProUGUI>("CountEnough");
			TextMeshProUGUI textMeshProUGUI2 = refers3.CGet<TextMeshProUGUI>("CountNotEnough");
			cbutton.interactable = flag5;
			refers.CGet<TextMeshProUGUI>("CountRequire").text = string.Format("/{0}", this._healInjuryCost.Item1);
			refers.CGet<TextMeshProUGUI>("CountEnough").gameObject.SetActive(flag);
			refers.CGet<TextMeshProUGUI>("CountNotEnough").gameObject.SetActive(!flag);
			refers2.CGet<TextMeshProUGUI>("CountRequire").text = string.Format("/{0}", this._healInjuryCost.Item2);
			refers2.CGet<TextMeshProUGUI>("CountEnough").gameObject.SetActive(flag2);
			refers2.CGet<TextMeshProUGUI>("CountNotEnough").gameObject.SetActive(!flag2);
			refers3.CGet<TextMeshProUGUI>("CountRequire").text = "/1";
			textMeshProUGUI.gameObject.SetActive(flag3);
			textMeshProUGUI2.gameObject.SetActive(!flag3);
			(flag3 ? textMeshProUGUI : textMeshProUGUI2).text = leftDays.ToString();
			refers3.CGet<GameObject>("DayTipsEnough").SetActive(flag3);
			refers3.CGet<GameObject>("DayTipsNotEnough").SetActive(!flag3);
			// The sprite ending in _0 marks a usable action and the one ending in _1 an unusable
			// one.
			this.CGet<CImage>("HealInjuryIcon").SetSprite(flag5 ? "heal_icon_liaoshang_0" : "heal_icon_liaoshang_1", false, null);
			// Item3 of the cost is only used here. The tooltip appears on an enabled button when
			// the patient is uninjured, or when Item3 is 0.
			component.enabled = (cbutton.interactable && (!flag4 || this._healInjuryCost.Item3 == 0));
			if (component.enabled)
			{
				// Uninjured patients get text 2169 and injured ones get 2171, drawn in brightred.
				component.PresetParam[0] = LocalStringManager.Get((ushort)(flag4 ? 2171 : 2169)).SetColor("brightred");
			}
		}
	}

	/// <summary>
	/// This mirrors UpdateHealInjuryBtn but uses poison costs, the second heal count and the poison
	/// state.
	/// </summary>
	private void UpdateHealPoisonBtn(int leftDays = -1)
	{
		int key = this._doctorList[this._doctorScroll.SelectedTogKey];
		int num = this._patientList[this._patientScroll.SelectedTogKey];
		int key2 = this._patientMoneyDict.ContainsKey(this._taiwuCharId) ? this._taiwuCharId : num;
		if (this._doctorHealCountDict.ContainsKey(key) && this._doctorHerbDict.ContainsKey(key) && this._patientMoneyDict.ContainsKey(key2))
		{
			leftDays = ((leftDays >= 0) ? leftDays : SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth());
			bool flag = this._doctorHerbDict[key] >= (int)this._healPoisonCost.Item1;
			bool flag2 = !this._needPay || this._patientMoneyDict[key2] >= this._healPoisonCost.Item2;
			bool flag3 = leftDays > 0;
			// Unlike the injury check, poison presence uses IsNonZero rather than a summed value.
			// The tooltip texts are 2170 and 2172.
			bool flag4 = this._patientPoisonDict.ContainsKey(num) && this._patientPoisonDict[num].IsNonZero();
			bool flag5 = this._doctorHealCountDict[key].Item2 > 0 && flag && flag2 && flag3;
			CButton cbutton = this.CGet<CButton>("HealPoison");
			MouseTipDisplayer component = cbutton.GetComponent<MouseTipDisplayer>();
			Refers refers = this.CGet<Refers>("PoisonCostHerb");
			Refers refers2 = this.CGet<Refers>("PoisonCostMoney");
			Refers refers3 = this.CGet<Refers>("PoisonCostTime");
			TextMeshProUGUI textMeshProUGUI = refers3.CGet<TextMeshProUGUI>("CountEnough");
			TextMeshProUGUI textMeshProUGUI2 = refers3.CGet<TextMeshProUGUI>("CountNotEnough");
			cbutton.interactable = flag5;
			refers.CGet<TextMeshProUGUI>("CountRequire").text = string.Format("/{0}", this._healPoisonCost.Item1);
			refers.CGet<TextMeshProUGUI>("CountEnough").gameObject.SetActive(flag);
			refers.CGet<TextMeshProUGUI>("CountNotEnough").gameObject.SetActive(!flag);
			refers2.CGet<TextMeshProUGUI>("CountRequire").text = string.Format("/{0}", this._healPoisonCost.Item2);
			refers2.CGet<TextMeshProUGUI>("CountEnough").gameObject.SetActive(flag2);
			refers2.CGet<TextMeshProUGUI>("CountNotEnough").gameObject.SetActive(!flag2);
			refers3.CGet<TextMeshProUGUI>("CountRequire").text = "/1";
			textMeshProUGUI.gameObject.SetActive(flag3);
			textMeshProUGUI2.gameObject.SetActive(!flag3);
			(flag3 ? textMeshProUGUI : textMeshProUGUI2).text = leftDays.ToString();
			refers3.CGet<GameObject>("DayTipsEnough").SetActive(flag3);
			refers3.CGet<GameObject>("DayTipsNotEnough").SetActive(!flag3);
			this.CGet<CImage>("HealPoisonIcon").SetSprite(flag5 ? "heal_icon_qudu_0" : "heal_icon_qudu_1", false, null);
			component.enabled = (cbutton.interactable && (!flag4 || this._healPoisonCost.Item3 == 0));
			if (component.enabled)
			{
				component.PresetParam[0] = LocalStringManager.Get((ushort)(flag4 ? 2172 : 2170)).SetColor("brightred");
			}
		}
	}

	private void OnDaysInMonthChange(ArgumentBox argBox)
	{
		// Passing -1 makes both buttons read the new day count from TimeManager.
		this.UpdateHealInjuryBtn(-1);
		this.UpdateHealPoisonBtn(-1);
	}

	private readonly List<int> _doctorList = new List<int>();

	private readonly List<int> _patientList = new List<int>();

	private readonly Dictionary<int, CharacterDisplayData> _displayDataDict = new Dictionary<int, CharacterDisplayData>();

	/// <summary>
	/// Per doctor: Item1 is the number of injury heals left and Item2 the number of poison heals
	/// left; OnClick lowers each by one per use.
	/// </summary>
	private readonly Dictionary<int, ValueTuple<sbyte, sbyte>> _doctorHealCountDict = new Dictionary<int, ValueTuple<sbyte, sbyte>>();

	/// <summary>
	/// Per doctor: Item1 feeds the MedicineAttainment label and the injury per-month figure, and
	/// Item2 feeds the ToxicologyAttainment label and the poison per-month figure.
	/// </summary>
	private readonly Dictionary<int, ValueTuple<short, short>> _doctorAttainmentDict = new Dictionary<int, ValueTuple<short, short>>();

	/// <summary>
	/// Herb stock per doctor, checked against and reduced by Item1 of each cost.
	/// </summary>
	private readonly Dictionary<int, int> _doctorHerbDict = new Dictionary<int, int>();

	private readonly Dictionary<int, Injuries> _patientInjuryDict = new Dictionary<int, Injuries>();

	private readonly Dictionary<int, PoisonInts> _patientPoisonDict = new Dictionary<int, PoisonInts>();

	/// <summary>
	/// Money keyed by payer. If the Taiwu character has an entry here, every heal is charged to
	/// that entry.
	/// </summary>
	private readonly Dictionary<int, int> _patientMoneyDict = new Dictionary<int, int>();

	/// <summary>
	/// When true, money is checked and deducted, and the money cost widgets replace the herb cost
	/// widgets.
	/// </summary>
	private bool _needPay;

	private int _taiwuCharId;

	/// <summary>
	/// Item1 is the herb cost, Item2 the money cost, and Item3 only affects whether the button
	/// tooltip shows.
	/// </summary>
	private ValueTuple<int, int, int> _healInjuryCost;

	private ValueTuple<int, int, int> _healPoisonCost;

	private InfinityScroll _doctorScroll;

	private CToggleGroup _doctorTogGroup;

	private InfinityScroll _patientScroll;

	private CToggleGroup _patientTogGroup;

	private Refers _currDoctor;

	private CharacterHealth _currDoctorHealth;

	private MouseTipDisplayer _doctorHerbTips;

	private Refers _currPatient;

	private CharacterHealth _currPatientHealth;

	private MouseTipDisplayer _patientMoneyTips;
}

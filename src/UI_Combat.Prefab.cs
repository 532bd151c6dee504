using UnityEngine;
using UnityEngine.Animations;

public partial class UI_Combat
{
	/// <summary>
	/// What the missing prefab holds that the code walks: a skeleton for each of a side's four fighters (CGetList), whose
	/// first one the side's info panel follows; three teammate slots a side with three command slots each and six weapon
	/// slots a side (Awake, ResetCombat); the buttons the player clicks; the inner-ratio slider over 0..100; and the AI
	/// debug console, hidden, with the button that opens and closes it.
	/// </summary>
	static UI_Combat()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Combat)] = panel =>
		{
			foreach (string side in new[] { "Self", "Enemy" })
			{
				for (int i = 0; i < 4; i++)
					panel.transform.Find(side + "Skeleton" + i);
				panel.transform.Find(side + "InfoChar").GetComponent<ParentConstraint>().AddSource(new ConstraintSource { sourceTransform = panel.transform.Find(side + "Skeleton0"), weight = 1f });
				Transform bottom = panel.transform.Find(side + "InfoBottom");
				for (int i = 0; i < 3; i++)
					bottom.Find("TeammateHolder").GetChild(i).Find("CommandHolder").GetChild(2);
				bottom.Find("WeaponHolder").GetChild(5);
			}
			// The buttons whose clicks OnClick tells apart by name; the use-item button is the info panel's UseItem, the
			// other actions are heal injury, heal poison and flee in that order (Awake), the trick change's confirm and
			// cancel show only while changing.
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "AttackButton", "AutoFight", "SpeedDown", "SpeedUp", "SelfInfoTop/SelfUseItem",
				"SelfInfoBottom/OtherActionHolder/HealInjury", "SelfInfoBottom/OtherActionHolder/HealPoison", "SelfInfoBottom/OtherActionHolder/Flee",
				"SelfInfoBottom/ChangeTrick", "SelfInfoBottom/ConfirmChangeTrick", "SelfInfoBottom/CancelChangeTrick");
			Refers selfInfoTop = panel.transform.Find("SelfInfoTop").GetComponent<Refers>();
			selfInfoTop.Names.Add("UseItem");
			selfInfoTop.Objects.Add(selfInfoTop.transform.Find("SelfUseItem").gameObject);
			panel.transform.Find("SelfInfoBottom/ConfirmChangeTrick").gameObject.SetActive(false);
			panel.transform.Find("SelfInfoBottom/CancelChangeTrick").gameObject.SetActive(false);
			CSlider innerRatio = panel.transform.Find("SelfInfoBottom/WeaponInnerRatio/InnerRatioSlider").GetComponent<CSlider>();
			innerRatio.maxValue = 100;
			innerRatio.wholeNumbers = true;
			GameObject console = panel.transform.Find("AiConsolePanel").gameObject;
			console.SetActive(false);
			console.AddComponent<UI_CombatAiConsole>().Template = console.transform.Find("Row").GetComponent<Refers>();
			panel.transform.Find("AiConsole").GetComponent<CButton>().onClick.AddListener(() => console.SetActive(!console.activeSelf));
		};
	}
}

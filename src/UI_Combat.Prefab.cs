using UnityEngine;
using UnityEngine.Animations;

public partial class UI_Combat
{
	/// <summary>
	/// What the missing prefab holds that the code walks: a skeleton for each of a side's four fighters (CGetList), whose
	/// first one the side's info panel follows; three teammate slots a side with three command slots each and six weapon
	/// slots a side (Awake, ResetCombat); the inner-ratio slider over 0..100; and the AI debug console, hidden, with the
	/// button that opens and closes it.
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

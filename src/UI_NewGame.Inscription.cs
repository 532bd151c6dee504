/*
 * Fills the inscription page from InscribedCharData and _inscribeCharAge. It does nothing until
 * the avatar adjust controller exists. With a character chosen, it swaps the select button for the
 * change button and fills the page's fields and feature scroll. It then hides the empty markers,
 * clears the start button's disabled style and unlocks the toggle groups.
 */
using TMPro;
using UnityEngine;
using Config;
using Avatar = UICommon.Character.Avatar.Avatar;

public partial class UI_NewGame
{
	/// <summary>
	/// Shows the chosen inscribed character on the inscription page (its name, gender, age, birth month,
	/// behaviour and features), or the empty page when none is chosen.
	/// </summary>
	private void RefreshInscriptionView()
	{
		if (_inscribeCharAvatarAdjustController == null)
			return;
		if (InscribedCharData == null)
		{
			ResetInscribedViewToEmpty();
			return;
		}
		Refers inscriptionViewRefers = CGet<Refers>("InscriptionView");
		inscriptionViewRefers.CGet<Avatar>("Avatar").gameObject.SetActive(true);
		inscriptionViewRefers.CGet<GameObject>("Btn_SelectInscribedChar").SetActive(false);
		inscriptionViewRefers.CGet<GameObject>("Btn_ChangeInscribedChar").SetActive(true);
		// Gender 1 turns on the male toggle and 0 the female one; any other value turns both off.
		inscriptionViewRefers.CGet<CToggle>("MaleToggle").isOn = InscribedCharData.Gender == 1;
		inscriptionViewRefers.CGet<CToggle>("FemaleToggle").isOn = InscribedCharData.Gender == 0;
		inscriptionViewRefers.CGet<CSlider>("AgeSlider").interactable = true;
		// The age shown comes from _inscribeCharAge, not from InscribedCharData.
		inscriptionViewRefers.CGet<TextMeshProUGUI>("AgeText").text = LocalStringManager.GetFormat("LK_Age_Text", _inscribeCharAge);
		inscriptionViewRefers.CGet<TextMeshProUGUI>("BirthdayText").text = LocalStringManager.GetFormat("LK_Birth_Text", Month.Instance[InscribedCharData.BirthMonth].Name);
		inscriptionViewRefers.CGet<TextMeshProUGUI>("NameText").text = InscribedCharData.Surname + InscribedCharData.GivenName;
		// One key indexes both the goodness names and the small icons, so those two tables must
		// stay in the same order.
		int goodnessKey = SliderValueToGoodnessToggleKey(InscribedCharData.Morality);
		inscriptionViewRefers.CGet<TextMeshProUGUI>("BehaviourTypeText").text = LocalStringManager.Get(_goodnessName[goodnessKey]).ColorReplace();
		inscriptionViewRefers.CGet<CImage>("BehaviourTypeImg").SetSprite(_goodnessSmallIcons[goodnessKey]);
		// A null feature list gives zero rows.
		inscriptionViewRefers.CGet<InfinityScroll>("FeatureScroll").UpdateData(InscribedCharData.FeatureIds?.Count ?? 0);
		inscriptionViewRefers.CGet<GameObject>("EmptyLine").SetActive(false);
		inscriptionViewRefers.CGet<GameObject>("Empty").SetActive(false);
		CGet<CButton>("BtnStartNewGame").GetComponent<DisableStyleRoot>().SetStyleEffect(false);
		SetToggleGroupLock(false);
	}
}

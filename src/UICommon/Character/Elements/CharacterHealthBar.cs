/*
 * Draws a health value on a text and a fill bar. Each call prefers the inspector fields and falls
 * back to the HealthText and Bar children of a Refers on the same object, looking them up again
 * every time.
 */
using TMPro;
using UnityEngine;

namespace UICommon.Character.Elements
{
	/// <summary>
	/// A character's health: the text and the bar filled by health over the most it can reach.
	/// </summary>
	public class CharacterHealthBar : MonoBehaviour
	{
		public TextMeshProUGUI HealthText;

		public CImage Bar;

		public void SetHealth(short health, short maxLeftHealth)
		{
			Refers refers = GetComponent<Refers>();
			TextMeshProUGUI text = HealthText != null ? HealthText : refers?.CGet<TextMeshProUGUI>("HealthText");
			CImage bar = Bar != null ? Bar : refers?.CGet<CImage>("Bar");
			if (text != null)
				text.text = CommonUtils.GetCharacterHealthInfo(health, maxLeftHealth).Item1;
			if (bar != null)
				bar.fillAmount = maxLeftHealth > 0 ? Mathf.Clamp01((float)health / maxLeftHealth) : 0f;
		}

		public void SetEmpty()
		{
			Refers refers = GetComponent<Refers>();
			TextMeshProUGUI text = HealthText != null ? HealthText : refers?.CGet<TextMeshProUGUI>("HealthText");
			CImage bar = Bar != null ? Bar : refers?.CGet<CImage>("Bar");
			if (text != null)
				text.text = "-";
			if (bar != null)
				bar.fillAmount = 0f;
		}
	}
}

using System;
using GameData.Domains.Global.Inscription;

/// <summary>
/// The inscribed-character picker's hooks that its opener sets; the picker screen itself is not in this build,
/// so showing UIElement.CheckInscription only logs.
/// </summary>
public static class UI_CheckInscription
{
	public static Action<InscribedCharacterKey?, InscribedCharacter> OnConfirmClicked;
	public static Action OnQuickHide;
}

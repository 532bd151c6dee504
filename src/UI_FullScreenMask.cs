using FrameWork;
using UnityEngine;

/// <summary>
/// A full-screen cover that takes the input while something runs; ShowBlackMask darkens the screen and
/// ShowWaitAnimation shows the waiting animation (without arguments it is clear).
/// </summary>
public class UI_FullScreenMask : UIBase
{
	public override void OnInit(ArgumentBox argsBox)
	{
		bool showBlackMask = false;
		bool showWaitAnimation = false;
		argsBox?.Get("ShowBlackMask", out showBlackMask);
		argsBox?.Get("ShowWaitAnimation", out showWaitAnimation);
		CGet<GameObject>("BlackMask").SetActive(showBlackMask);
		CGet<GameObject>("WaitAnimation").SetActive(showWaitAnimation);
	}
}

using System;
using UnityEngine;

namespace UICommon.Character.Avatar
{
	/// <summary>
	/// The basic part of the avatar editor (gender and body): its quick adjust steps the gender by delta, and its
	/// display refresh lets the screen update what depends on the avatar.
	/// </summary>
	public class AvatarAdjustItemBasic : MonoBehaviour
	{
		public Action<int> OnQuickAdjust;
		public Action OnRefreshDisplay;

		public void OnQuickAdjustTriggered(int delta)
		{
			OnQuickAdjust?.Invoke(delta);
			OnRefreshDisplay?.Invoke();
		}
	}
}

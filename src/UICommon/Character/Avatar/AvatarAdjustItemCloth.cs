using System;
using UnityEngine;

namespace UICommon.Character.Avatar
{
	/// <summary>
	/// The cloth part of the avatar editor; its listeners hear of each change of the cloth.
	/// </summary>
	public class AvatarAdjustItemCloth : MonoBehaviour
	{
		/// <summary>
		/// The cloth's colour is kept when the cloth changes.
		/// </summary>
		public bool LockColorChoose;

		private Action _onArgUpdate;

		public void RegisterOnArgUpdateListener(Action listener)
		{
			_onArgUpdate -= listener;
			_onArgUpdate += listener;
		}

		internal void NotifyArgUpdate() => _onArgUpdate?.Invoke();
	}
}

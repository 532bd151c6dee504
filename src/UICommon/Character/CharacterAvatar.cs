namespace UICommon.Character
{
	/// <summary>
	/// The character's avatar from its display data; resetToBlank: show a blank avatar while there is no data.
	/// </summary>
	public class CharacterAvatar : CharacterDisplayElement
	{
		private readonly Avatar.Avatar _avatar;
		private readonly bool _resetToBlank;

		public CharacterAvatar(Avatar.Avatar avatar, bool resetToBlank)
		{
			_avatar = avatar;
			_resetToBlank = resetToBlank;
		}

		public override void FillElement()
		{
			if (_avatar == null)
				return;
			if (DisplayData == null)
				ResetToEmpty();
			else
				_avatar.Refresh(DisplayData);
		}

		public override void ResetToEmpty()
		{
			if (_avatar != null && _resetToBlank)
				_avatar.ResetToBlank();
		}
	}
}

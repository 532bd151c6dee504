namespace UICommon.Character.Avatar
{
	/// <summary>
	/// The part of an avatar that its view centres on.
	/// </summary>
	public enum PivotPart
	{
		Body,
		Head
	}
}

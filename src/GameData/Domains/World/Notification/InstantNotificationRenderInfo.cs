/*
 * Adds the notification's stored date to the type, text and arguments in the base render info.
 */
#pragma warning disable 109
#pragma warning restore 109

using GameData.Domains.LifeRecord.GeneralRecord;

namespace GameData.Domains.World.Notification
{
	public class InstantNotificationRenderInfo : RenderInfo
	{
		public readonly int Date;

		public InstantNotificationRenderInfo(short recordType, string text, int date) : base(recordType, text)
		{
			Date = date;
		}
	}
}

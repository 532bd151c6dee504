using GameData.Domains.LifeRecord.GeneralRecord;

namespace GameData.Domains.World.MonthlyEvent
{
	public class MonthlyEventRenderInfo : RenderInfo
	{
		/// <summary>
		/// Where the record starts in its collection.
		/// </summary>
		public readonly int Offset;

		public string EventGuid;

		public MonthlyEventRenderInfo(short recordType, string text, int offset) : base(recordType, text)
		{
			Offset = offset;
		}
	}
}

/*
 * Two event kinds: NormalEvent is 0 and SpecialEvent is 1.
 */
namespace Config
{
	public enum EMonthlyEventType : sbyte
	{
		NormalEvent,
		SpecialEvent
	}
}

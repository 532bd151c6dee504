/*
 * How an adventure reacts to being interrupted, from Uninterruptible at 0 to Interruptible at 2.
 */
namespace GameData.Domains.Adventure
{
	public static class AdventureInterruptType
	{
		public const sbyte Uninterruptible = 0;
		public const sbyte InterruptibleButDisappear = 1;
		public const sbyte Interruptible = 2;
	}
}

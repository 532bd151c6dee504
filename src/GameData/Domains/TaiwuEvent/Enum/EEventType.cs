/*
 * Taiwu event categories numbered from 0, with NoneType last at 8.
 */
namespace GameData.Domains.TaiwuEvent.Enum
{
	public enum EEventType
	{
		MainStoryEvent,
		GlobalCommonEvent,
		SkillTaskEvent,
		IdentityEvent,
		NpcInteractEvent,
		AdventureEvent,
		ModEvent,
		TutorialEvent,
		NoneType
	}
}

/*
 * Keeps a health bar in step with the character's age-health monitor: binding adds FillElement as
 * the health-change listener, and each fill passes the current health and the most health left to
 * the bar.
 */
using CharacterDataMonitor;
using UICommon.Character.Elements;

namespace UICommon.Character
{
	/// <summary>
	/// The character's health on a health bar.
	/// </summary>
	public class CharacterHealth : CharacterUIElement
	{
		private readonly CharacterHealthBar _bar;

		public CharacterHealth(CharacterHealthBar bar)
		{
			_bar = bar;
		}

		private AgeHealthMonitor Monitor => GetMonitor<AgeHealthMonitor>();

		internal override void BindEvent()
		{
			Monitor?.AddOnHealthChangeEventListener(FillElement);
		}

		public override void UnbindEvent()
		{
			Monitor?.RemoveOnHealthChangeEventListener(FillElement);
		}

		public override void FillElement()
		{
			AgeHealthMonitor monitor = Monitor;
			// A dead character shows an empty bar even when its monitor has data.
			if (monitor == null || IsDead)
				ResetToEmpty();
			else
				_bar?.SetHealth(monitor.Health, monitor.LeftMaxHealth);
		}

		public override void ResetToEmpty()
		{
			_bar?.SetEmpty();
		}

		public override MonitorDataItemBase GetMonitorItem(int charId)
		{
			return GetMonitorItem<AgeHealthMonitor>(charId, MonitorType.AgeHealth);
		}
	}
}

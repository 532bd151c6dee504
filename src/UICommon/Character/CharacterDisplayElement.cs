/*
 * Base class for parts fed by BasicInfoMonitor. The monitor is looked up on every access, and
 * DisplayData and GroupData are null whenever it is missing.
 */
using CharacterDataMonitor;
using GameData.Domains.Character.Display;

namespace UICommon.Character
{
	/// <summary>
	/// A part filled from the character's display data (BasicInfoMonitor): name, gender, avatar, favorability...
	/// </summary>
	public abstract class CharacterDisplayElement : CharacterUIElement
	{
		protected BasicInfoMonitor Monitor => GetMonitor<BasicInfoMonitor>();

		protected CharacterDisplayData DisplayData => Monitor?.DisplayData;

		protected GroupCharDisplayData GroupData => Monitor?.GroupData;

		/// <summary>
		/// Every display data change refills the element. UnbindEvent removes an equal FillElement
		/// delegate.
		/// </summary>
		internal override void BindEvent()
		{
			Monitor?.AddDisplayDataListener(FillElement);
		}

		public override void UnbindEvent()
		{
			Monitor?.RemoveDisplayDataListener(FillElement);
		}

		public override MonitorDataItemBase GetMonitorItem(int charId)
		{
			return GetMonitorItem<BasicInfoMonitor>(charId, MonitorType.BasicInfo);
		}
	}
}

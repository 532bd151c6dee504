/*
 * Receives a list of game data notifications to display.
 */
using System.Collections.Generic;
namespace GameData.GameDataBridge
{
	public interface IDisplay
	{
		void OnNotifyGameData(List<NotificationWrapper> notifications);
	}
}

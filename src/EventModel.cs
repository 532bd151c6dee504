using System.Collections.Generic;
using GameData.GameDataBridge;

/// <summary>
/// The client side of the event dialogs: the listener their calls to the game-data process reply to,
/// and the CG picture that an event asked to show (its texture name and how long it shows).
/// </summary>
public class EventModel : ISingletonInit
{
	public int ListenerId { get; private set; } = -1;

	public string EventCgTextureName { get; private set; }

	public float EventCgTime { get; private set; }

	public void Init()
	{
		ListenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
	}

	public void Dispose()
	{
		if (ListenerId >= 0)
			GameDataBridge.UnregisterListener(ListenerId);
		ListenerId = -1;
	}

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
	}

	public void SetEventCgData(string textureName, float time)
	{
		EventCgTextureName = textureName;
		EventCgTime = time;
	}

	/// <summary>
	/// Talking to a teammate opens an event dialog, so it waits while one is showing.
	/// </summary>
	public bool CanCommunicateWithMateByEventModel()
	{
		return !UIElement.EventWindow.Exist;
	}
}

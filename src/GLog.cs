using UnityEngine;

/// <summary>
/// Named log channels of the game's developers; each goes to the engine log.
/// </summary>
public static class GLog
{
	public static void LogYC(string message)
	{
		Debug.Log("[YC] " + message);
	}
}

// Stand-in for the Unity editor: UnityEditor.Events.UnityEventTools (a prefab's wiring of an event to a call, as the editor makes it).
using UnityEngine.Events;

namespace UnityEditor.Events
{
	public static class UnityEventTools
	{
		/// <summary>Wires the event to a call without argument, as a prefab does: RemoveAllListeners keeps it.</summary>
		public static void AddVoidPersistentListener(UnityEventBase unityEvent, UnityAction call) => unityEvent.persistentCalls.Add(call);
	}
}

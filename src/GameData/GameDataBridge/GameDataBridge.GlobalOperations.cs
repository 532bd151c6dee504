/*
 * Queues calls to the global domain for archives, world loading and saving, and takes back their
 * returns. Calls whose result matters go out under one listener, registered on first use, whose
 * handler stores results in the static fields and raises events; the other calls pass -1. Nothing
 * is sent until the bridge's next Update, which then dispatches the answers to this handler.
 */
using System.Collections.Generic;
using GameData.Domains.Global;
using GameData.Domains.Global.Inscription;

namespace GameData.GameDataBridge
{
	public static partial class GameDataBridge
	{
		/// <summary>
		/// Archives and worlds: calls to the global domain (0). The archive list and the inscribed characters
		/// come back as that domain's method returns; ArchivesInfoReady is raised when the list arrives, and the
		/// loading screen is told to finish when a loaded or new world is ready.
		/// </summary>
		public static class GlobalOperations
		{
			private const ushort GlobalDomainId = 0;
			private const ushort MethodIdGetArchivesInfo = 0;
			private const ushort MethodIdLoadWorld = 1;
			private const ushort MethodIdDeleteArchive = 2;
			private const ushort MethodIdEnterNewWorld = 3;
			private const ushort MethodIdOnWorldDataReady = 4;
			private const ushort MethodIdSaveWorld = 5;
			private const ushort MethodIdGetInscribedCharacters = 6;

			public static ArchiveInfo[] ArchivesInfo;
			public static List<InscribedCharacter> InscribedCharacters;
			/// <summary>
			/// -1 means no listener has been registered yet; the ListenerId property replaces it on
			/// first use.
			/// </summary>
			private static int _listenerId = -1;

			private static int ListenerId => _listenerId >= 0 ? _listenerId : (_listenerId = RegisterListener(OnNotifyGameData));

			public static void GetArchivesInfo()
			{
				// Both calls go in the same Operations message on the next Update.
				AddMethodCall(ListenerId, GlobalDomainId, MethodIdGetInscribedCharacters);
				AddMethodCall(ListenerId, GlobalDomainId, MethodIdGetArchivesInfo);
			}

			public static void LoadWorld(sbyte archiveIndex, long backupTimestamp)
			{
				AddMethodCall(ListenerId, GlobalDomainId, MethodIdLoadWorld, archiveIndex, backupTimestamp);
			}

			public static void DeleteArchive(sbyte archiveIndex)
			{
				// -1 matches no listener, since listener ids start at 0, so the return of this
				// call is dropped.
				AddMethodCall(-1, GlobalDomainId, MethodIdDeleteArchive, archiveIndex);
			}

			public static void EnterNewWorld(sbyte archiveIndex)
			{
				AddMethodCall(-1, GlobalDomainId, MethodIdEnterNewWorld, archiveIndex);
			}

			public static void OnWorldDataReady()
			{
				AddMethodCall(ListenerId, GlobalDomainId, MethodIdOnWorldDataReady);
			}

			public static void SaveWorld()
			{
				AddMethodCall(-1, GlobalDomainId, MethodIdSaveWorld);
			}

			private static void OnNotifyGameData(List<NotificationWrapper> notifications)
			{
				foreach (NotificationWrapper wrapper in notifications)
				{
					Notification notification = wrapper.Notification;
					// Returns from other domains, and data changes that reach this listener, are
					// skipped.
					if (notification.Type != NotificationType.MethodReturn || notification.DomainId != GlobalDomainId)
					{
						continue;
					}
					if (notification.MethodId == MethodIdGetArchivesInfo)
					{
						// ArchivesInfoReady is raised only after ArchivesInfo is filled, so
						// handlers of that event can read it.
						GameData.Serializer.Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref ArchivesInfo);
						GEvent.OnEvent(EEvents.ArchivesInfoReady);
					}
					else if (notification.MethodId == MethodIdGetInscribedCharacters)
					{
						GameData.Serializer.Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref InscribedCharacters);
					}
					else if (notification.MethodId == MethodIdLoadWorld || notification.MethodId == MethodIdOnWorldDataReady)
					{
						// The world is in: the loading screen may finish.
						GEvent.OnEvent(EEvents.LoadingProgress, FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().Set("Progress", 100));
					}
				}
			}
		}
	}
}

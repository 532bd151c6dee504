/*
 * Turns display notifications from the game-data side into client UI actions. Initialize registers
 * HandleDisplayEvents with the bridge. Each batch is walked in list order, and each notification
 * must have type 2; its display event type then selects one handler, which reads its arguments
 * from the shared raw data pool starting at the notification's value offset. Handlers that read
 * several values add each Deserialize return to the offset, so they must read fields in the order
 * the sender wrote them. Most handlers pack values into a pooled ArgumentBox, set it as a
 * UIElement's init args and show that element; some queue AddMethodCall back to the bridge once
 * the UI finishes.
 */
using System;
using System.Collections.Generic;

public static class DisplayEventHandler
{
	/// <summary>
	/// Hooks the dispatcher into the bridge; the private handlers below are reached only through
	/// HandleDisplayEvents, so none of them runs until this registration is made.
	/// </summary>
	public static void Initialize()
	{
		GameData.GameDataBridge.GameDataBridge.RegisterDisplayEventHandler(HandleDisplayEvents);
	}

	/// <summary>
	/// Items are handled in list order. An exception thrown for one item, from the type checks or
	/// from a handler, leaves the later items in the batch unhandled.
	/// </summary>
	private static void HandleDisplayEvents(List<GameData.GameDataBridge.NotificationWrapper> notifications)
	{
		for (int i = 0; i < notifications.Count; i++)
		{
			GameData.GameDataBridge.NotificationWrapper notificationWrapper = notifications[i];
			GameData.GameDataBridge.Notification notification = notificationWrapper.Notification;
			// The offset marks where this notification's argument bytes start inside the shared
			// pool; every handler reads forward from it.
			int valueOffset = notification.ValueOffset;
			GameData.Utilities.RawDataPool dataPool = notificationWrapper.DataPool;
			// Only notification type 2 is accepted here; any other type throws before the display
			// event type is even looked at.
			if (notification.Type != 2)
			{
				throw new Exception($"Unsupported notification type: {notification.Type}");
			}
			// Every case passes the pool and offset along, except the four with no payload
			// (OpenCatchCricket, ExitAdventure, OpenMonthNotifyForCricketContent,
			// OpenLegacyActivate), which take no arguments.
			switch ((GameData.GameDataBridge.DisplayEventType)notification.DisplayEventType)
			{
			case GameData.GameDataBridge.DisplayEventType.OpenCatchCricket:
				HandleDisplayEvent_OpenCatchCricket();
				break;
			case GameData.GameDataBridge.DisplayEventType.ExitAdventure:
				HandleDisplayEvent_ExitAdventure();
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenCricketBattle:
				HandleDisplayEvent_OpenCricketBattle(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenShop:
				HandleDisplayEvent_OpenShop(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenBookTrade:
				HandleDisplayEvent_OpenBookTrade(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.StartCombat:
				HandleDisplayEvent_StartCombat(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.ProgressTutorial:
				HandleDisplayEvent_ProgressTutorial(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenLifeSkillBattle:
				HandleDisplayEvent_OpenLifeSkillBattle(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.BackToTutorialChapterMenu:
				HandleDisplayEvent_BackToTutorialChapterMenu(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.RefreshCaravanData:
				HandleDisplayEvent_RefreshCaravanData(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.RefreshCaravanWaitDays:
				HandleDisplayEvent_RefreshCaravanWaitDays(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.ShowGmPanelMessage:
				HandleDisplayEvent_ShowGmPanelMessage(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.StartShavingActionByEvent:
				HandleDisplayEvent_StartShavingActionByEvent(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenMonthNotifyForCricketContent:
				HandleDisplayEvent_OpenMonthNotifyForCricketContent();
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenAdventurePrepare:
				HandleDisplayEvent_OpenAdventurePrepare(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OperateBlackMaskView:
				HandleDisplayEvent_OperateBlackMask(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.StartCreateSwordTomb:
				HandleDisplayEvent_StartCreateSwordTomb(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenPictureShow:
				HandleDisplayEvent_OpenTextureShow(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenGetItem_Item:
				HandleDisplayEvent_OpenGetItem_Items(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenGetItem_Chicken:
				HandleDisplayEvent_OpenGetItem_Chicken(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenGetItem_Character:
				HandleDisplayEvent_OpenGetItem_Characters(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenGetItem_SecretInformation:
				HandleDisplayEvent_OpenGetItem_SecretInformation(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.ShowEventCgTexture:
				HandleDisplayEvent_ShowEventCgTexture(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.OpenLegacyActivate:
				HandleDisplayEvent_OpenLegacyActivate();
				break;
			case GameData.GameDataBridge.DisplayEventType.MainStoryMoveTaiwuAndRanChenZi:
				HandleDisplayEvent_MoveTaiwuAndRanChenZi(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.PlayAudioCommand:
				HandleDisplayEvent_PlayAudioCommand(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.SetMainStoryBgm:
				HandleDisplayEvent_SetMainStoryBgm(dataPool, valueOffset);
				break;
			case GameData.GameDataBridge.DisplayEventType.PlayMediaCommand:
				HandleDisplayEvent_PlayMediaCommand(dataPool, valueOffset);
				break;
			// An enum value with no case throws, with its name in the message, so each new display
			// event type needs a case added here.
			default:
				throw new Exception($"Unsupported DisplayEventType: {(GameData.GameDataBridge.DisplayEventType)notification.DisplayEventType}");
			}
		}
	}

	private static void HandleDisplayEvent_OpenCatchCricket()
	{
		UIManager.Instance.ShowUI(UIElement.CatchCricket);
	}

	/// <summary>
	/// Steps back one level on the UI stack, then subscribes to the adventure element's
	/// deactivation so that two bridge calls are queued when it closes: first a UI_Closed call
	/// carrying the element's name, then the second call.
	/// </summary>
	private static void HandleDisplayEvent_ExitAdventure()
	{
		UIManager.Instance.StackBack();
		UIElement.Adventure.OnDeActive += delegate
		{
			GameData.GameDataBridge.GameDataBridge.AddMethodCall(-1, 12, 6, "UI_Closed", UIElement.Adventure.Name);
			GameData.GameDataBridge.GameDataBridge.AddMethodCall(-1, 12, 2, string.Empty, 0);
		};
	}

	/// <summary>
	/// Reads a single int and hands it to the cricket combat screen under "EnemyId" before showing
	/// it.
	/// </summary>
	private static void HandleDisplayEvent_OpenCricketBattle(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		int enemyId = 0;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref enemyId);
		UIElement.CricketCombat.SetOnInitArgs(FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().Set("EnemyId", enemyId));
		UIManager.Instance.ShowUI(UIElement.CricketCombat);
	}

	private static void HandleDisplayEvent_OpenShop(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		(int, bool) shopArgs = default((int, bool));
		// Merchant id and caravan flag arrive as one tuple value, so a single Deserialize call
		// reads both, and no offset needs to be advanced.
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref shopArgs);
		UIElement.Shop.SetOnInitArgs(FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().Set("MerchantId", shopArgs.Item1).Set("IsCaravan", shopArgs.Item2));
		UIManager.Instance.ShowUI(UIElement.Shop);
	}

	private static void HandleDisplayEvent_OpenBookTrade(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		int npcCharId = 0;
		// Deserialize returns the number of bytes it consumed, and adding that moves argsOffset to
		// the next field. For example, with args starting at 100 and an int taking 4 bytes, the
		// bool is read at 104.
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref npcCharId);
		bool isFavorExchange = false;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref isFavorExchange);
		UIElement.ExchangeBook.SetOnInitArgs(FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().Set("NpcCharId", npcCharId).Set("IsFavorExchange", isFavorExchange));
		UIManager.Instance.ShowUI(UIElement.ExchangeBook);
	}

	/// <summary>
	/// The payload is the enemy team list followed by the combat config id, read in that order.
	/// </summary>
	private static void HandleDisplayEvent_StartCombat(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		List<int> value = null;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref value);
		short combatConfigId = 0;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref combatConfigId);
		// When GMFunc reports this combat as overcome, nothing is hidden or shown at all.
		if (!GMFunc.IsOvercomeCombat(combatConfigId))
		{
			// The event window is hidden first, if it is open, so the combat begin screen appears
			// in its place.
			if (UIElement.EventWindow.Exist)
			{
				UIManager.Instance.HideUI(UIElement.EventWindow);
			}
			FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
			argumentBox.Set("CombatConfigId", combatConfigId);
			argumentBox.SetObject("EnemyTeam", value);
			UIElement.CombatBegin.SetOnInitArgs(argumentBox);
			UIElement.CombatBegin.Show();
		}
	}

	/// <summary>
	/// Reads the title and then the content string, and shows them in a dialog of type 2 whose Yes
	/// action sends a bridge call under the dialog's own listener id.
	/// </summary>
	private static void HandleDisplayEvent_ProgressTutorial(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string title = null;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref title);
		string content = null;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref content);
		DialogCmd value = new DialogCmd
		{
			Title = title,
			Content = content,
			Type = 2,
			MouseRightCancel = false,
			Yes = delegate
			{
				GameData.GameDataBridge.GameDataBridge.AddMethodCall(UIElement.Dialog.GameDataListenerId, 12, 2, string.Empty, 0);
			}
		};
		UIElement.Dialog.SetOnInitArgs(FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().SetObject("Cmd", value));
		UIManager.Instance.ShowUI(UIElement.Dialog);
	}

	/// <summary>
	/// Reads the enemy id and then the life skill type, which holds -1 only until the read
	/// overwrites it. Unlike most handlers here, the argument box is created with new rather than
	/// taken from EasyPool.
	/// </summary>
	private static void HandleDisplayEvent_OpenLifeSkillBattle(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		int enemyId = 0;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref enemyId);
		sbyte lifeSkillType = -1;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref lifeSkillType);
		// The battle screen opens only when GMFunc.IsOvercomeLifeSkillCombat returns false.
		if (!GMFunc.IsOvercomeLifeSkillCombat())
		{
			UIElement.LifeSkillBattle.SetOnInitArgs(new FrameWork.ArgumentBox().Set("EnemyId", enemyId).Set("LifeSkillType", lifeSkillType));
			UIManager.Instance.ShowUI(UIElement.LifeSkillBattle);
		}
	}

	/// <summary>
	/// Reads the chapter number and returns to the main menu.
	/// </summary>
	private static void HandleDisplayEvent_BackToTutorialChapterMenu(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		int chapter = 0;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref chapter);
		GlobalSettings instance = SingletonObject.getInstance<GlobalSettings>();
		// CompletedChapters only ever rises. With 3 stored, an event for chapter 2 leaves it at 3,
		// while chapter 5 raises it to 5.
		if (instance.CompletedChapters < chapter)
		{
			instance.CompletedChapters = chapter;
		}
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		// Tutorial is true for any chapter above 0 and false for 0 or below.
		argumentBox.Set("Tutorial", chapter > 0);
		Game.ReturnToMainMenu(argumentBox, null, null);
	}

	private static void HandleDisplayEvent_RefreshCaravanData(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		// The list is borrowed from EasyPool, filled by Deserialize, handed to the world map and,
		// if it is open, to the map-block character list, and then returned to the pool at the end
		// of this method.
		List<GameData.Domains.Merchant.CaravanDisplayData> list = FrameWork.EasyPool.Get<List<GameData.Domains.Merchant.CaravanDisplayData>>();
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref list);
		UI_Worldmap.RefreshCaravanData(list);
		if (UIElement.MapBlockCharList.Exist)
		{
			UIElement.MapBlockCharList.UiBaseAs<UI_MapBlockCharList>().UpdateCaravanData(list);
		}
		FrameWork.EasyPool.Free(list);
	}

	private static void HandleDisplayEvent_RefreshCaravanWaitDays(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		// Follows the same borrow, fill and free pattern for (int, short) pairs, but only the
		// world map receives them.
		List<(int, short)> list = FrameWork.EasyPool.Get<List<(int, short)>>();
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref list);
		UI_Worldmap.RefreshCaravanWaitDays(list);
		FrameWork.EasyPool.Free(list);
	}

	private static void HandleDisplayEvent_ShowGmPanelMessage(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string message = null;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref message);
		// The null-conditional drops the message when no GM window instance exists.
		UI_GMWindow.Instance?.Log(message);
	}

	/// <summary>
	/// Reads the cutter id and then the target id; only the target goes to the shave screen, as
	/// "CharId".
	/// </summary>
	private static void HandleDisplayEvent_StartShavingActionByEvent(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		int cutterCharId = 0;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref cutterCharId);
		int targetCharId = 0;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref targetCharId);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.Set("CharId", targetCharId);
		// The completion callback captures both ids. A null avatar sends the same (12, 2) bridge
		// call used in other handlers here, while a non-null one sends both ids together with the
		// new avatar data.
		argumentBox.SetObject("OnShaveComplete", new Action<GameData.Domains.Character.AvatarSystem.AvatarData>(delegate(GameData.Domains.Character.AvatarSystem.AvatarData avatarData)
		{
			// The listener id is read when the shave completes, not when this event arrives.
			int listenerId = SingletonObject.getInstance<EventModel>().ListenerId;
			if (avatarData == null)
			{
				GameData.GameDataBridge.GameDataBridge.AddMethodCall(listenerId, 12, 2, string.Empty, 0);
			}
			else
			{
				GameData.GameDataBridge.GameDataBridge.AddMethodCall(listenerId, 4, 79, cutterCharId, targetCharId, avatarData);
			}
		}));
		UIElement.CharacterShave.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.CharacterShave);
	}

	/// <summary>
	/// Takes no payload. It builds one notification entry from monthly notification item 133, dated
	/// with the current game date, with an empty rendered argument collection and an id lookup that
	/// returns null for every id.
	/// </summary>
	private static void HandleDisplayEvent_OpenMonthNotifyForCricketContent()
	{
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		List<UILogic.DisplayDataStructure.NotificationItem> list = new List<UILogic.DisplayDataStructure.NotificationItem>();
		short key = 133;
		Config.MonthlyNotificationItem item = Config.MonthlyNotification.Instance.GetItem(key);
		GameData.Domains.LifeRecord.GeneralRecord.RenderInfo record = new GameData.Domains.LifeRecord.GeneralRecord.RenderInfo(key, item.Desc);
		UILogic.DisplayDataStructure.NotificationItem notificationItem = new UILogic.DisplayDataStructure.NotificationItem(SingletonObject.getInstance<BasicGameData>().CurrDate, record, new Func<short, List<sbyte>>((short id) => null))
		{
			RenderedArgumentCollection = new GameData.Domains.LifeRecord.GeneralRecord.RenderedArgumentCollection()
		};
		list.Add(notificationItem);
		// The list holds only that single entry and is passed to MonthNotify as its custom display
		// items.
		argumentBox.SetObject("CustomDisplayItems", list);
		UIElement.MonthNotify.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.MonthNotify);
	}

	/// <summary>
	/// Only the adventure id comes from the payload. The area, block and block template id are read
	/// from WorldMapModel at handling time, so they reflect the current block when the event
	/// arrives.
	/// </summary>
	private static void HandleDisplayEvent_OpenAdventurePrepare(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		short adventureId = 0;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref adventureId);
		short currentAreaId = SingletonObject.getInstance<WorldMapModel>().CurrentAreaId;
		short currentBlockId = SingletonObject.getInstance<WorldMapModel>().CurrentBlockId;
		short templateId = SingletonObject.getInstance<WorldMapModel>().GetBlockData(currentBlockId).GetConfig().TemplateId;
		FrameWork.ArgumentBox value = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().Set("AdventureId", adventureId).Set("EnterTerrain", templateId)
			.Set("EnterAreaId", currentAreaId)
			.Set("EnterBlockId", currentBlockId);
		UIElement.AdventurePrepare.SetOnInitArgs(value);
		UIManager.Instance.ShowUI(UIElement.AdventurePrepare);
	}

	/// <summary>
	/// Reads three fields in order: whether to animate the mask in, the animation time, and whether
	/// to hide after showing.
	/// </summary>
	private static void HandleDisplayEvent_OperateBlackMask(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		bool animToShowMask = false;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref animToShowMask);
		float animTime = 0f;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref animTime);
		bool hideAfterShow = false;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref hideAfterShow);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.Set("AnimToShowMask", animToShowMask);
		argumentBox.Set("AnimTime", animTime);
		argumentBox.Set("HideAfterShow", hideAfterShow);
		// If no mask is open, it is initialized and shown with these args; if one already exists,
		// the same box goes to Refresh instead, so a second event updates the existing mask rather
		// than opening another.
		if (!UIElement.BlackMask.Exist)
		{
			UIElement.BlackMask.SetOnInitArgs(argumentBox);
			UIElement.BlackMask.Show();
		}
		else
		{
			UIElement.BlackMask.UiBaseAs<UI_BlackMask>().Refresh(argumentBox, isInited: true);
		}
	}

	/// <summary>
	/// Reads the list of locations and starts the world map's sword tomb appearance coroutine on
	/// the world map UI object.
	/// </summary>
	private static void HandleDisplayEvent_StartCreateSwordTomb(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		List<GameData.Domains.Map.Location> locations = new List<GameData.Domains.Map.Location>();
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref locations);
		UI_Worldmap worldmap = UIElement.WorldMap.UiBaseAs<UI_Worldmap>();
		worldmap.StartCoroutine(worldmap.ShowSwordTombAppear(locations));
	}

	/// <summary>
	/// Reads the texture path, auto-hide time and mod name in that order, and passes all three to
	/// TextureShow unchanged.
	/// </summary>
	private static void HandleDisplayEvent_OpenTextureShow(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string texturePath = string.Empty;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref texturePath);
		float autoHideTime = 0f;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref autoHideTime);
		string modName = string.Empty;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref modName);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.Set("TexturePath", texturePath);
		argumentBox.Set("AutoHideTime", autoHideTime);
		argumentBox.Set("ModName", modName);
		UIElement.TextureShow.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.TextureShow);
	}

	/// <summary>
	/// This handler and the next three all open UIElement.GetItem. They differ in which data key
	/// they fill and which localized title id they use.
	/// </summary>
	private static void HandleDisplayEvent_OpenGetItem_Items(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		List<GameData.Domains.Item.Display.ItemDisplayData> displayData = new List<GameData.Domains.Item.Display.ItemDisplayData>();
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref displayData);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.SetObject("DisplayData", displayData);
		argumentBox.Set("Title", LocalStringManager.Get(1116));
		UIElement.GetItem.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.GetItem);
	}

	private static void HandleDisplayEvent_OpenGetItem_Chicken(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		// The -1 default stands only until the read overwrites it; the value read goes to GetItem
		// as "ChickenTemplateId".
		short chickenTemplateId = -1;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref chickenTemplateId);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.Set("ChickenTemplateId", chickenTemplateId);
		argumentBox.Set("Title", LocalStringManager.Get(1117));
		UIElement.GetItem.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.GetItem);
	}

	private static void HandleDisplayEvent_OpenGetItem_Characters(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		List<int> charIdList = new List<int>();
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref charIdList);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.SetObject("CharIdList", charIdList);
		argumentBox.Set("Title", LocalStringManager.Get(1118));
		UIElement.GetItem.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.GetItem);
	}

	private static void HandleDisplayEvent_OpenGetItem_SecretInformation(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		// The -1 default stands only until the read overwrites it with the secret information id.
		int secretInformationId = -1;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref secretInformationId);
		BasicGameData instance = SingletonObject.getInstance<BasicGameData>();
		// Anything happens only while AdvancingMonthState is 0; in any other state the event is
		// dropped.
		if (instance.AdvancingMonthState == 0)
		{
			List<int> sIdList = new List<int>();
			sIdList.Add(secretInformationId);
			// Requests the display package for a one-element id list asynchronously. The UI opens
			// later in the callback, which deserializes from the pool and offset that it receives,
			// not the notification's pool and offset.
			SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(18, 4, sIdList, delegate(int offset, GameData.Utilities.RawDataPool dataPool2)
			{
				GameData.Domains.Information.SecretInformationDisplayPackage displayPackage = new GameData.Domains.Information.SecretInformationDisplayPackage();
				GameData.Serializer.Serializer.Deserialize(dataPool2, offset, ref displayPackage);
				FrameWork.ArgumentBox argumentBox = new FrameWork.ArgumentBox();
				argumentBox.Set("Title", LocalStringManager.Get(2265));
				argumentBox.SetObject("SecretInformationDisplayPackage", displayPackage);
				UIElement.GetItem.SetOnInitArgs(argumentBox);
				UIManager.Instance.ShowUI(UIElement.GetItem);
			});
		}
	}

	/// <summary>
	/// Reads the texture name and then the time, and stores both on EventModel; no UI is opened
	/// directly here.
	/// </summary>
	private static void HandleDisplayEvent_ShowEventCgTexture(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string textureName = string.Empty;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref textureName);
		float time = 0f;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref time);
		SingletonObject.getInstance<EventModel>().SetEventCgData(textureName, time);
	}

	private static void HandleDisplayEvent_OpenLegacyActivate()
	{
		UIManager.Instance.ShowUI(UIElement.LegacyActivate);
	}

	/// <summary>
	/// Reads two locations. The first is read only to move the offset forward, and only the target
	/// location is used afterwards.
	/// </summary>
	private static void HandleDisplayEvent_MoveTaiwuAndRanChenZi(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		GameData.Domains.Map.Location location = GameData.Domains.Map.Location.Invalid;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref location);
		GameData.Domains.Map.Location targetLocation = GameData.Domains.Map.Location.Invalid;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref targetLocation);
		// When the world map is not open, the method returns here, so neither the camera move nor
		// the completion bridge call happens.
		if (!UIElement.WorldMap.Exist)
		{
			return;
		}
		UIManager.Instance.ShowUI(UIElement.BlockInteract);
		UI_Worldmap worldmap = UIElement.WorldMap.UiBaseAs<UI_Worldmap>();
		// Shows BlockInteract, then moves the camera to the target with tweening, a duration of
		// 0.75 and linear easing. On completion it queues the bridge call and hides BlockInteract
		// again.
		worldmap.MoveCameraTo(targetLocation, doTween: true, delegate
		{
			GameData.GameDataBridge.GameDataBridge.AddMethodCall(-1, 12, 2, string.Empty, 0);
			UIManager.Instance.HideUI(UIElement.BlockInteract);
		}, 0.75f, DG.Tweening.Ease.Linear);
	}

	/// <summary>
	/// Reads the audio name, the music flag and the sound option in that order.
	/// </summary>
	private static void HandleDisplayEvent_PlayAudioCommand(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string audioName = string.Empty;
		bool isMusic = false;
		bool soundOption = false;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref audioName);
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref isMusic);
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref soundOption);
		// With an empty name, music requests play AudioManager.DummyAudioName and sound requests
		// do nothing. With a non-empty name, music plays at 0.3 and 100, and sound plays with
		// soundOption.
		if (string.IsNullOrEmpty(audioName))
		{
			if (isMusic)
			{
				AudioManager.Instance.PlayMusic(AudioManager.DummyAudioName, 0.3f, 100);
			}
		}
		else if (isMusic)
		{
			AudioManager.Instance.PlayMusic(audioName, 0.3f, 100);
		}
		else
		{
			AudioManager.Instance.PlaySound(audioName, soundOption);
		}
	}

	/// <summary>
	/// Forwards the single BGM name to WorldMapModel; no audio call is made here.
	/// </summary>
	private static void HandleDisplayEvent_SetMainStoryBgm(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string bgmName = string.Empty;
		GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref bgmName);
		SingletonObject.getInstance<WorldMapModel>().UpdateMainStoryBgm(bgmName);
	}

	/// <summary>
	/// Reads the CG name, the jump flag and the finish action. argsOffset then points past
	/// finishAction, which is where the dream back index sits for LoadDreamBack.
	/// </summary>
	private static void HandleDisplayEvent_PlayMediaCommand(GameData.Utilities.RawDataPool dataPool, int argsOffset)
	{
		string cgName = string.Empty;
		bool jumpOpen = false;
		string finishAction = string.Empty;
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref cgName);
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref jumpOpen);
		argsOffset += GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref finishAction);
		FrameWork.ArgumentBox argumentBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>();
		argumentBox.Set("CGName", cgName);
		argumentBox.Set("RenderMode", (byte)0);
		argumentBox.Set("JumpOpen", jumpOpen);
		// The BGM setting is captured before playback so it can be restored once the player
		// closes.
		bool musicOn = SingletonObject.getInstance<GlobalSettings>().BgmOn;
		// On deactivation, BgmOn is first restored to its value from before playback, and then the
		// finish action runs. Any string other than the two matched does nothing further.
		UIElement.CgPlayer.OnDeActive += delegate
		{
			SingletonObject.getInstance<GlobalSettings>().BgmOn = musicOn;
			switch (finishAction)
			{
			case "ReturnToMainMenu":
				Game.ReturnToMainMenu(null, null, null);
				break;
			case "LoadDreamBack":
			{
				sbyte dreamBackIndex = -1;
				// The dream back index is read only for this action, at the offset left after
				// finishAction, using the pool captured by the closure.
				GameData.Serializer.Serializer.Deserialize(dataPool, argsOffset, ref dreamBackIndex);
				Game.LoadDreamBackArchive(dreamBackIndex);
				break;
			}
			}
		};
		// When playback starts, BGM is switched off and the UI stack moves to BlockInteract; the
		// deactivation handler above restores BgmOn afterwards.
		argumentBox.SetObject("OnVideoPlayStart", new Action(delegate
		{
			SingletonObject.getInstance<GlobalSettings>().BgmOn = false;
			UIManager.Instance.StackToUI(UIElement.BlockInteract);
		}));
		UIElement.CgPlayer.SetOnInitArgs(argumentBox);
		UIElement.CgPlayer.Show();
	}
}

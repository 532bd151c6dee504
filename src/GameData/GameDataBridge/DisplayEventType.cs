namespace GameData.GameDataBridge
{
	/// <summary>
	/// What a display event asks the client to show; its arguments follow in the batch's pool.
	/// </summary>
	public enum DisplayEventType : byte
	{
		OpenCatchCricket,
		ExitAdventure,
		OpenCricketBattle,
		OpenShop,
		OpenBookTrade,
		StartCombat,
		ProgressTutorial,
		OpenLifeSkillBattle,
		BackToTutorialChapterMenu,
		RefreshCaravanData,
		RefreshCaravanWaitDays,
		ShowGmPanelMessage,
		StartShavingActionByEvent,
		OpenMonthNotifyForCricketContent,
		OpenAdventurePrepare,
		OperateBlackMaskView,
		StartCreateSwordTomb,
		OpenPictureShow,
		OpenGetItem_Item,
		OpenGetItem_Chicken,
		OpenGetItem_Character,
		OpenGetItem_SecretInformation,
		ShowEventCgTexture,
		OpenLegacyActivate,
		MainStoryMoveTaiwuAndRanChenZi,
		PlayAudioCommand,
		SetMainStoryBgm,
		PlayMediaCommand
	}
}

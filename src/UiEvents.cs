/// <summary>
/// UI events keyed by int, with Invalid at -1 and the rest numbered 0 to 39 without gaps. The first
/// five handle UI teardown, packer unloading, top UI changes and showing or hiding elements; 5 to
/// 13 report world map changes. Later values cover places, buildings, new game avatar adjustment,
/// equipment, villagers, month processing, combat teammates, healing, item transfer and life
/// records.
/// </summary>
public enum UiEvents
{
	Invalid = -1,
	DestroyUIBase = 0,
	UnloadPackers = 1,
	TopUiChanged = 2,
	OnUIElementHide = 3,
	OnUIElementShow = 4,
	WorldMapEnterNewArea = 5,
	WorldMapPlayerAreaChange = 6,
	WorldMapPlayerBlockChange = 7,
	WorldMapAreaDataChange = 8,
	WorldMapBlockDataChange = 9,
	WorldMapShowingAreaChange = 10,
	WorldMapShowInfoBlockChange = 11,
	WorldMapVillagerWorkingLocationChange = 12,
	WorldMapInited = 13,
	AnimalPlaceDataChange = 14,
	CricketPlaceDataChange = 15,
	BuildingOperatorChange = 16,
	BuildingShopManagerChange = 17,
	BuildingCustomNameChange = 18,
	NewGameAvatarAdjustSwitch = 19,
	NewGameAvatarAdjustResort = 20,
	NewGameLockColorAdjust = 21,
	CharacterEquipChange = 22,
	VillagerWorkDataChange = 23,
	ShowAdvanceMonthConfirm = 24,
	MonthNotifyProcessComplete = 25,
	CombatTeammateChange = 26,
	EnterTopicalMedicine = 27,
	OnTopicalMedicineSend = 28,
	OnEatItemSend = 29,
	EnterTransferItem = 30,
	OnSelectTransferItemChar = 31,
	OnNewInstantNotification = 32,
	OnHealingOuterRestrictionUpdate = 33,
	OnHealingInnerRestrictionUpdate = 34,
	OnNeiliAllocationTypeRestrictionUpdate = 35,
	OnHandlingMonthlyEventBlockChange = 36,
	OnCharacterLifeRecordYearReady = 37,
	OnGetCharBirthDateByLifeRecordModel = 38,
	OnTeammateHideStateChange = 39
}

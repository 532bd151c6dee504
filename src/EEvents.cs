/// <summary>
/// Game-wide event keys raised through GEvent.
/// </summary>
public enum EEvents
{
	LoadingProgress,
	ArchivesInfoReady,
	InscriptionCharacterRemove,
	OnConfirmQuitGameState,
	OnDaysInMonthChange,
	OnMonthChange,
	OnTaiwuCharIdChange,
	TaiwuGroupChange,
	OnFunctionLockStateChange,
	OnSavingWorldStateChange,
	OnScreenResolutionChange,
	OnFullScreenChange
}

/// <summary>
/// The monitor kinds of CharacterMonitorModel.GetMonitorItem by name (the codes of CharacterDataMonitor.MonitorType).
/// </summary>
public enum CharacterMonitorType
{
	Equipment = CharacterDataMonitor.MonitorType.Equipment
}

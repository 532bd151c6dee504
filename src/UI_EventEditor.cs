using EventEditor;
using FrameWork;
using UnityEngine;

/// <summary>
/// The event editor screen: sets up its panels (environment settings, event list, tag copy),
/// loads the mod's events, and runs the editor hotkeys: Ctrl+S saves, Ctrl+Z and Ctrl+Y undo and
/// redo in the window in front.
/// </summary>
public partial class UI_EventEditor : UIBase
{
	private EventEditorWindowBase _frontWindow;

	public override void OnInit(ArgumentBox argsBox)
	{
		SingletonObject.getInstance<EventEditorModel>().Init();
		EventEditorEventList.Init(CGet<EventEditorEventList>("EventList"));
		EventEditorTagCenter.Init(CGet<EventEditorTagCenter>("TagCenter"));
		EventEditorSetEnvironment.Init(CGet<EventEditorSetEnvironment>("SetEnvironment"));
		if (!string.IsNullOrEmpty(SingletonObject.getInstance<EventEditorModel>().SaveDataPath))
			EventEditorEventList.Instance.Show();
	}

	protected override void OnClick(CButton btn)
	{
		switch (btn.name)
		{
			case "BtnMainMenu":
				UIManager.Instance.ChangeToUI(UIElement.MainMenu);
				break;
			case "BtnSetEnvironment":
				EventEditorSetEnvironment.Instance.Show();
				break;
		}
	}

	private void Update()
	{
		_frontWindow = null;
		foreach (EventEditorWindowBase window in GetComponentsInChildren<EventEditorWindowBase>())
		{
			if (!window.IsShowing)
				continue;
			if (_frontWindow == null || (window.IsFocus && !_frontWindow.IsFocus) || (window.IsFocus == _frontWindow.IsFocus && window.transform.GetSiblingIndex() > _frontWindow.transform.GetSiblingIndex()))
				_frontWindow = window;
		}
		if (EventEditorCommandKit.SaveCommand.Check(Element))
			SingletonObject.getInstance<EventEditorModel>().Save();
		else if (EventEditorCommandKit.UndoCommand.Check(Element))
			_frontWindow?.Undo();
		else if (EventEditorCommandKit.RedoCommand.Check(Element))
			_frontWindow?.Redo();
	}
}

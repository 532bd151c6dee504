using FrameWork;
using TMPro;
using UnityEngine;

/// <summary>
/// The common dialog (UIElement.Dialog): shows the DialogCmd passed as "Cmd". Type 1 asks yes or no, type 2
/// is a notice with one confirm button. Either button closes it, then runs Yes or No.
/// </summary>
[UIRegister("Dialog")]
public class Dialog : UIBase
{
	/// <summary>
	/// One yes-or-no question.
	/// </summary>
	public const sbyte singleChoice = 1;

	private DialogCmd _cmd;

	/// <summary>
	/// What the missing prefab holds that the code counts on: the yes and no buttons, whose clicks OnClick tells apart by name.
	/// </summary>
	static Dialog()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(Dialog)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "BtnYes", "BtnNo");
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		_cmd = null;
		argsBox?.Get("Cmd", out _cmd);
		_cmd ??= new DialogCmd();
		CGet<TextMeshProUGUI>("Title").text = _cmd.Title ?? string.Empty;
		CGet<TextMeshProUGUI>("Content").text = _cmd.Content ?? string.Empty;
		CGet<CButton>("BtnNo").gameObject.SetActive(_cmd.Type != 2);
		if (!string.IsNullOrEmpty(_cmd.GroupYesText))
			CGet<CButton>("BtnYes").GetComponentInChildren<TextMeshProUGUI>().text = _cmd.GroupYesText;
		if (!string.IsNullOrEmpty(_cmd.GroupNoText))
			CGet<CButton>("BtnNo").GetComponentInChildren<TextMeshProUGUI>().text = _cmd.GroupNoText;
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "BtnYes")
			Answer(true);
		else if (btn.name == "BtnNo")
			Answer(false);
	}

	private void Update()
	{
		if (_cmd != null && _cmd.SpaceConfirm && Input.GetKeyDown(KeyCode.Space))
			Answer(true);
	}

	/// <summary>
	/// Closes first, so an answer that opens another dialog keeps it open.
	/// </summary>
	private void Answer(bool yes)
	{
		DialogCmd cmd = _cmd;
		_cmd = null;
		QuickHide();
		if (yes)
			cmd?.Yes?.Invoke();
		else
			cmd?.No?.Invoke();
	}
}

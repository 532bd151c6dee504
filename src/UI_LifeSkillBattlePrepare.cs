using FrameWork;

/// <summary>
/// Before a life-skill duel without a preset type: pick the type and who moves first. UI_LifeSkillBattle
/// waits until Result is not -1, then reads FirstTurn (1: self, -1: adversary) and hides this screen.
/// </summary>
public class UI_LifeSkillBattlePrepare : UIBase
{
	public sbyte Result { get; private set; } = -1;
	public sbyte FirstTurn { get; private set; } = 1;

	private sbyte _selectedType = -1;

	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons OnClick tells apart by name, one a
	/// life-skill type.
	/// </summary>
	static UI_LifeSkillBattlePrepare()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_LifeSkillBattlePrepare)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "SelfFirst", "AdversaryFirst", "Confirm");
			for (int type = 0; type < Config.LifeSkillType.Total; type++)
				NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "LifeSkillType" + type);
		};
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		Result = -1;
		FirstTurn = 1;
		_selectedType = -1;
	}

	protected override void OnClick(CButton btn)
	{
		switch (btn.name)
		{
			case "SelfFirst":
				FirstTurn = 1;
				break;
			case "AdversaryFirst":
				FirstTurn = -1;
				break;
			case "Confirm":
				if (_selectedType >= 0)
					Result = _selectedType;
				break;
			default:
				if (btn.name.StartsWith("LifeSkillType") && sbyte.TryParse(btn.name.Substring("LifeSkillType".Length), out sbyte type)
					&& type >= 0 && type < Config.LifeSkillType.Total)
					_selectedType = type;
				break;
		}
	}
}

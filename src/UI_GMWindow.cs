using FrameWork;
using TMPro;

/// <summary>
/// The GM console: while it is open, messages the game-data side sends for it are added to its log.
/// </summary>
public class UI_GMWindow : UIBase
{
	public static UI_GMWindow Instance { get; private set; }

	private void OnEnable()
	{
		Instance = this;
	}

	private void OnDisable()
	{
		if (Instance == this)
			Instance = null;
	}

	public void Log(string message)
	{
		TextMeshProUGUI log = CGet<TextMeshProUGUI>("Log");
		log.text = string.IsNullOrEmpty(log.text) ? message : log.text + "\n" + message;
	}
}

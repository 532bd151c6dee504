/*
 * UI panel registered as "TutorialVideoPlayer" that creates its render texture once on init and
 * calls StartPlay whenever Unity enables it.
 */
using FrameWork;
using GameData.Domains.World;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using GameData.Utilities;
using Config;

[UIRegister("TutorialVideoPlayer")]
public class UITutorialVideoPlayer : UIBase
{
	private const string TutorialVideoFolder = "TutorialVideos";
	bool _visible = false;
	private RenderTexture _renderTexture;
	public override void OnInit(ArgumentBox argsBox)
	{
		// The null check stops repeated OnInit calls from allocating another texture; integer
		// division halves each dimension, so a 1920x1080 screen gives 960x540, with no depth
		// buffer.
		if (null == _renderTexture)
			_renderTexture = new RenderTexture(Screen.width / 2, Screen.height / 2, 0);
	}
	protected override void OnClick(CButton btn)
	{
		string name = btn.name;
	}
	void SwitchVisible()
	{
		_visible = !_visible;
	}
	/// <summary>
	/// Unity runs this on every activation, not only the first.
	/// </summary>
	void OnEnable()
		{
		StartPlay();
	}
	private void StartPlay()
	{
	}

}

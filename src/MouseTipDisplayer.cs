using FrameWork;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Put on a widget to give it a tooltip of Type. Pointing at the widget shows the tip, filled from
/// PresetParam (as arg0, arg1, ...) and RuntimeParam; leaving it or disabling the displayer hides
/// it. With NeedRefresh the tip is refilled while it shows, for values that change meanwhile.
/// </summary>
public class MouseTipDisplayer : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	private const float RefreshInterval = 0.5f;

	public TipType Type;

	public string[] PresetParam = new string[2];

	public ArgumentBox RuntimeParam;

	public bool NeedRefresh;

	private bool _pointerInside;

	private float _refreshTime;

	private ArgumentBox _presetTarget;

	private readonly System.Collections.Generic.HashSet<string> _presetKeys = new System.Collections.Generic.HashSet<string>();

	private static MouseTipManager Manager => SingletonObject.getInstance<MouseTipManager>();

	public bool IsShowing => !SingletonObject.IsDestroying && Manager != null && Manager.IsShowing(this);

	public void OnPointerEnter(PointerEventData eventData)
	{
		_pointerInside = true;
		if (enabled)
			ShowTips();
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		_pointerInside = false;
		HideTips();
	}

	private void OnEnable()
	{
		if (_pointerInside)
			ShowTips();
	}

	private void OnDisable()
	{
		HideTips();
	}

	private void OnDestroy()
	{
		HideTips();
	}

	private void Update()
	{
		if (!NeedRefresh || !IsShowing)
			return;
		_refreshTime += Time.unscaledDeltaTime;
		if (_refreshTime >= RefreshInterval)
		{
			_refreshTime = 0f;
			Refresh(false);
		}
	}

	/// <summary>
	/// The tip's arguments: RuntimeParam's values, and each preset string as arg0, arg1, ... unless
	/// RuntimeParam gives that argument itself.
	/// </summary>
	public ArgumentBox BuildArgs()
	{
		ArgumentBox args = RuntimeParam ?? new ArgumentBox();
		if (!ReferenceEquals(args, _presetTarget))
		{
			_presetTarget = args;
			_presetKeys.Clear();
		}
		if (PresetParam != null)
		{
			for (int i = 0; i < PresetParam.Length; i++)
			{
				string key = "arg" + i;
				if (_presetKeys.Contains(key) || !args.Get(key, out object _))
				{
					args.Set(key, PresetParam[i]);
					_presetKeys.Add(key);
				}
			}
		}
		return args;
	}

	public void ShowTips()
	{
		_refreshTime = 0f;
		Manager.ShowTip(this, true);
	}

	public void HideTips()
	{
		if (SingletonObject.IsDestroying)
			return;
		Manager?.HideTip(this);
	}

	/// <summary>
	/// Refills the tip with the current arguments if it shows for this displayer; with
	/// reposition it is also moved to the pointer. isCombatWith is the caller's flag for a tip shown
	/// against an opponent; no tip of this build reads it.
	/// </summary>
	public void Refresh(bool reposition = true, bool isCombatWith = false)
	{
		if (IsShowing)
			Manager.ShowTip(this, reposition);
	}
}

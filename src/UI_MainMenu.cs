/*
 * Runs the main menu. On init it fills in the version text, sets editor button access and records
 * each background layer's starting anchored position once. Each enable starts ambience and a
 * random menu track, refreshes the buttons and replays the title animation. That animation slides
 * every configured layer by its offset and later fades in the white title. Button clicks open
 * other screens, chosen by the clicked button's GameObject name.
 */
#pragma warning disable 0649

using System.Collections.Generic;
using Config;
using DG.Tweening;
using FrameWork;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;

public partial class UI_MainMenu : UIBase
{
    private bool _playAnim = true;

    /// <summary>
    /// Seconds the title animation has played. It is reset on start and on reset and stops growing
    /// at 200.
    /// </summary>
    public float curTime;
    private bool _isPlaying;
    public bool isDebug = false;

    /// <summary>
    /// When isDebug is set, this replaces every layer's duration and the base for the title fade
    /// timing.
    /// </summary>
    public float debugDuration = 0f;
    // 位移终点，Duration，延迟时间
    private List<(string, Vector2, float, float)> _scrollConfig = new()
    {
        ("1-1", new Vector2(0, 2700), 180f, 0f),
        ("1-2", new Vector2(0, 2600), 180f, 0f),
        ("1-3", new Vector2(0, 2370), 180f, 0f),
        ("1-4", new Vector2(0, 2220), 180f, 0f),
        ("1-5", new Vector2(0, 2045), 180f, 0f),
        ("1-6", new Vector2(0, 1300), 180f, 0f),
        ("1-7", new Vector2(0, 855), 180f, 0f),
        ("1-8", new Vector2(0, 1000), 180f, 0f),
        ("1-9", new Vector2(0, 850), 180f, 0f),
        ("1-10", new Vector2(0, 600), 180f, 0f),
        ("2-1", new Vector2(0, 1920), 180f, 0f),
        ("2-2", new Vector2(0, 2790), 180f, 0f),
        ("2-3", new Vector2(0, 2700), 180f, 0f),
        ("2-4", new Vector2(0, 1969), 180f, 0f),
        ("2-5", new Vector2(0, 2045), 180f, 0f),
    };

    private GlobalSettings _settingData;
    /// <summary>
    /// Start positions, index-aligned with _scrollConfig, used both as each tween's start and as
    /// the reset target.
    /// </summary>
    private List<Vector2> _originPosList = new();

    public override void OnInit(ArgumentBox argsBox)
    {
        _settingData = SingletonObject.getInstance<GlobalSettings>();
        // Editor buttons are enabled only when the helper's PelviVikEditor flag is set.
        CGet<CButton>("BtnEventEdit").interactable = SingletonObject.getInstance<AdventureEventEditorHelper>().PelviVikEditor;
        CGet<CButton>("BtnAvatarPreset").interactable = SingletonObject.getInstance<AdventureEventEditorHelper>().PelviVikEditor;
        CGet<TextMeshProUGUI>("VersionText").text = Game.Instance.GameVersion;
        InitOriginPos();
        // Clears any debug mode set in the inspector, so normal timings apply.
        isDebug = false; // 关闭debug
    }

    private void InitOriginPos()
    {
        // Runs only once; later calls keep the first positions, so replays don't record positions
        // from mid-scroll.
        if (_originPosList.Count > 0) return;
        var backScroll = CGet<Refers>("BackScroll");
        for (var i = 0; i < _scrollConfig.Count; i++)
        {
            var (name, v2, startTime, dur) = _scrollConfig[i];
            var tran = backScroll.CGet<GameObject>(name).transform;
            if (null == tran) continue;
            var testRectTransform = tran.GetComponent<RectTransform>();
            _originPosList.Add(testRectTransform.anchoredPosition);
        }
    }

    public override void PlayAudioOut()
    {
    }

    private void OnEnable()
    {
        // Plays the dummy ambience entry and a random track from the menu pool at 0.3 volume.
        AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 1f, 100);
        AudioManager.Instance.PlayMusic(AudioManager.MainMenuBgmRandomPool[UnityEngine.Random.Range(0, AudioManager.MainMenuBgmRandomPool.Length)], 0.3f, 100);

        UpdateRoleListButtonInteractable();

        StartBackScroll();

        CGet<CButton>("BtnEventEdit").transform.Find("Normal").GetComponent<MonoJoint>().JointSync();
        CGet<CButton>("BtnAvatarPreset").transform.Find("Normal").GetComponent<MonoJoint>().JointSync();
        // Each enable gives the tutorial button its disabled style and makes it non-interactable.
        CGet<DisableStyleRoot>("BtnTeaching").SetStyleEffect();
        CGet<DisableStyleRoot>("BtnTeaching").GetComponent<CButton>().interactable = false;
    }

    public void UpdateRoleListButtonInteractable()
    {
        var button = CGet<CButton>("BtnRoleList");
        button.interactable = true;
        // The true argument includes inactive children, so every joint under the button follows
        // the new state.
        System.Array.ForEach(button.GetComponentsInChildren<MonoJoint>(true), e => e.JointSync());
    }

    protected override void OnClick(CButton btn)
    {
        // Cases match GameObject names, and there is no default case, so a renamed button does
        // nothing when clicked.
        switch (btn.name)
        {
            case "BtnVisitPelviVik":
                Application.OpenURL(@"https://www.developer.example/");
                break;
            case "BtnTeaching":
                UIManager.Instance.ShowUI(UIElement.TutorialChaptersMenu);
                break;
            case "BtnRoleList":
                UIManager.Instance.ShowUI(UIElement.RecordSelect);
                break;
            case "BtnSettings":
                UIManager.Instance.ShowUI(UIElement.SystemSetting);
                break;
            case "BtnExit":
                Game.GameQuitConfirm();
                break;
            case "BtnAvatarPreset":
                UIManager.Instance.ShowUI(UIElement.AvatarPreset);
                break;
            case "BtnEventEdit":
                UIManager.Instance.ChangeToUI(UIElement.EventEditor); // 事件编辑器
                break;
            case "BtnManageMod":
                UIManager.Instance.ShowUI(UIElement.ModPanel);
                break;
            case "BtnVersionList":
                CGet<CToggle>("ToggleAbout").isOn = false;
                break;
        }
    }

    /// <summary>
    /// The context menu entry lets this be replayed from the inspector.
    /// </summary>
    [ContextMenu("播放标题动画")]
    private void StartBackScroll()
    {
        _isPlaying = true;
        curTime = 0.0f;
        InitOriginPos();

        var backScroll = CGet<Refers>("BackScroll");
        for (var i = 0; i < _scrollConfig.Count; i++)
        {
            // The third field is the duration and the fourth the delay; all entries use 180 s with
            // no delay.
            var (name, v2, dur, startTime) = _scrollConfig[i];
            var tran = backScroll.CGet<GameObject>(name).transform;
            if (null == tran) continue;
            var testRectTransform = tran.GetComponent<RectTransform>();
            if (isDebug)
                dur = debugDuration;
            // Killing first keeps a replay from stacking tweens on the same transform.
            testRectTransform.DOKill();
            // Slides from the recorded start to start plus offset; for example, layer 1-1 moves up
            // 2700 units over 180 s.
            testRectTransform.DOAnchorPos(_originPosList[i] + v2, dur, false)
                .From(_originPosList[i])
                .SetDelay(startTime);
        }

        // Normally the title fades from 0 to 1 over 12 s after 90 s, half the 180 s scroll. In
        // debug it fades over 2 s after half of debugDuration.
        var time = isDebug ? debugDuration : 180;
        var delay = time * 0.5f;
        var dur2 = isDebug ? 2 : 12;
        CGet<CRawImage>("GameTitleWhite").DOKill();
        CGet<CRawImage>("GameTitleWhite").DOFade(1, dur2).From(0).SetDelay(delay);
    }

    [ContextMenu("重置标题动画")]
    private void ResetBackScroll()
    {
        _isPlaying = false;
        curTime = 0.0f;
        var backScroll = CGet<Refers>("BackScroll");
        for (var i = 0; i < _scrollConfig.Count; i++)
        {
            var (name, v2, startTime, dur) = _scrollConfig[i];
            var tran = backScroll.CGet<GameObject>(name).transform;
            if (null == tran) continue;
            var testRectTransform = tran.GetComponent<RectTransform>();
            testRectTransform.DOKill();
            // A zero-duration tween snaps each layer back to its recorded start.
            testRectTransform.DOAnchorPos(_originPosList[i], 0, false);
        }

        CGet<CRawImage>("GameTitleWhite").DOFade(0, 0);
    }

    private void Update()
    {
        // The 200 cap keeps the counter from growing without bound while the menu stays open.
        if (curTime < 200 && _isPlaying)
            curTime += Time.deltaTime;
    }
}

/*
 * Runs the loading screen. On init it resets progress, hides the tip visuals, picks one random tip
 * and draws the bar at 0%. The tip is a quoted common tip, the next poem in sequence, or a cricket
 * part, building, life skill or combat skill card. While enabled it listens for LoadingProgress
 * events, which set the cap the bar may reach. The bar then either tweens toward that cap over a
 * given time or is stepped toward it by LateUpdate. Once the cap is at least 100 and the bar
 * reaches it, LateUpdate runs the finish callback, fades out the cricket copy and hides the
 * screen.
 */
using System;
using System.Collections.Generic;
using Config;
using DG.Tweening;
using GameData.Domains.Item.Display;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using FrameWork;

public class UI_Loading : UIBase
{
    /// <summary>
    /// LateUpdate steps the bar only on frames whose Time.frameCount is a multiple of this, so each
    /// step of 3 lands every second frame.
    /// </summary>
    private const int AutoAddFrame = 2;
    /// <summary>
    /// Percent chance of showing one of the quoted common tips, on a roll of 0–99.
    /// </summary>
    private const sbyte CommonTipsOdds = 20;
    /// <summary>
    /// Percent chance of the poem branch. It is rolled separately and only after the common-tip
    /// roll fails, so its real share is 80% × 10% = 8%.
    /// </summary>
    private const sbyte PoemOdds = 10;

    /// <summary>
    /// Cap from the last LoadingProgress event. The bar never climbs past it, and a cap of 100 or
    /// more also marks loading as done once the bar reaches it.
    /// </summary>
    private int _progressTopLimit;
    private int _nowProgress;

    /// <summary>
    /// True when LateUpdate may step the bar; false while a timed tween from OnLoadingProgress
    /// drives it.
    /// </summary>
    private bool _autoAdd;
    /// <summary>
    /// Set when the bar reaches a cap of 100 or more, so the finish callback and Hide run only
    /// once.
    /// </summary>
    private bool _loadingFinished;

    /// <summary>
    /// Inclusive highest cricket part id used for tips, so ids 0 to 27 can be picked.
    /// </summary>
    private static readonly short MaxCricketPartTipTemplateId = 27;

    private Tweener _loadingBarTweener;

    private Action _onLoadingFinish;
    private Action _onLoadingStart;

    public override void OnInit(ArgumentBox argsBox)
    {
        _progressTopLimit = 0;
        _nowProgress = 0;

        _autoAdd = true;
        _loadingFinished = false;

        if (argsBox != null)
        {
            argsBox.Get("OnLoadingStart", out _onLoadingStart);
            argsBox.Get("OnLoadingFinish", out _onLoadingFinish);
            // The start callback fires when the element is shown, not here.
            if (_onLoadingStart != null)
                Element.OnShowed += _onLoadingStart;
        }

        // All tip visuals start hidden; InitImageAndText turns on only those its chosen tip needs.
        CGet<CRawImage>("LoadingImage").enabled = false;

        CGet<CricketView>("Cricket").gameObject.SetActive(false);
        CGet<GameObject>("NameObject").SetActive(false);
        CGet<GameObject>("BuildingDisplaySolution").SetActive(false);
        InitImageAndText();
        UpdateProgress();
    }

    public override void NotifyUIShow()
    {
    }

    public override void NotifyUIHide()
    {
        GLog.LogYC("UI_Loading hide");
    }


    /// <summary>
    /// Count is not a tip. It is the exclusive upper bound for the random pick, which gives each of
    /// the four kinds an equal chance.
    /// </summary>
    private enum TipsType
    {
        Cricket,
        Building,
        LifeSkill,
        CombatSkill,
        Count
    }

    /// <summary>
    /// Paired with OnDisable, so the subscription and the command block last exactly while the
    /// screen is enabled.
    /// </summary>
    private void OnEnable()
    {
        GEvent.Add(EEvents.LoadingProgress, OnLoadingProgress);
        CommandKitBase.SetDisable(true);
    }

    private void OnDisable()
    {
        GEvent.Remove(EEvents.LoadingProgress, OnLoadingProgress);
        CommandKitBase.SetDisable(false);
    }

    private void InitImageAndText()
    {
        var loadingImg = CGet<CRawImage>("LoadingImage");
        var cricket = CGet<CricketView>("Cricket");
        var textTrans = CGet<TextMeshProUGUI>("LoadingText");
        var nameTrans = CGet<TextMeshProUGUI>("Name");
        var nameObj = CGet<GameObject>("NameObject");
        if (UnityEngine.Random.Range(0, 100) < CommonTipsOdds)
        {
            nameObj.SetActive(false);
            textTrans.rectTransform.anchoredPosition = Vector2.zero;
            // The int upper bound is exclusive, so entries 60 to 67 are used.
            var commonTips = Config.LoadingTips.Instance[UnityEngine.Random.Range(60, 68)]; //从古人那摘抄的Tips
            textTrans.text = commonTips.Content;
        }
        else if (UnityEngine.Random.Range(0, 100) < PoemOdds)
        {
            // Poems are shown in order rather than at random.
            nameObj.SetActive(false);
            textTrans.rectTransform.anchoredPosition = Vector2.zero;
            var commonTips = Config.LoadingTips.Instance[PoemIndex];
            // PoemIndex is static, so the sequence continues across loading screens and wraps from
            // 59 back to 0.
            PoemIndex++;
            if (PoemIndex > 59) PoemIndex = 0;
            textTrans.text = commonTips.Content;
        }
        else
        {
            var tipType = (TipsType)UnityEngine.Random.Range(0, (int)TipsType.Count);
            // Only the two skill tips use the loading image. Its component stays disabled until
            // their texture callback enables it.
            loadingImg.gameObject.SetActive(tipType == TipsType.LifeSkill || tipType == TipsType.CombatSkill);
            // Moves the text down to leave room for the tip's picture and title.
            textTrans.rectTransform.anchoredPosition = new Vector2(0, -303);
            nameObj.SetActive(true);
            var str = LocalStringManager.Get(417);
            switch (tipType)
            {
                case TipsType.Cricket:
                    var cricketPart = Config.CricketParts.Instance[UnityEngine.Random.Range(0, MaxCricketPartTipTemplateId + 1)];
                    cricket.SetCricketData(cricketPart.TemplateId);
                    cricket.gameObject.SetActive(true);
                    // Fades the cricket in over the show animation's length. The callback clones
                    // the given image under the same parent with its own copy of the texture and
                    // stores it in _cricketTempImage, which LateUpdate fades and destroys when
                    // loading ends.
                    MonolithAlphaSystem.Instance.StartFading(cricket, 0f, 1f, AnimIn.duration,
                        image =>
                        {
                            GameObject tempImageObject = UnityEngine.Object.Instantiate(image.gameObject, image.transform.parent);
                            _cricketTempImage = tempImageObject.GetComponent<CRawImage>();
                            // The texture is a separately instantiated asset, so it has to be
                            // destroyed explicitly along with the clone.
                            _cricketTempImage.texture = UnityEngine.Object.Instantiate(image.texture);
                            Graphics.CopyTexture(image.texture, _cricketTempImage.texture);
                        });
                    nameTrans.text = cricketPart.Name[0] + str;
                    textTrans.text = cricketPart.Desc;
                    break;
                case TipsType.Building:
                    var buildingImg = CGet<CImage>("BuildingImage");
                    var subBuildingImg = CGet<CImage>("SubBuildingImage");
                    var buildingBlockRect = CGet<RectTransform>("BuildingBlock");
                    // Index 0 is skipped; the pick runs from 1 to Count − 1.
                    var buildingBlock = Config.BuildingBlock.Instance[UnityEngine.Random.Range(1, Config.BuildingBlock.Instance.Count)];
                    CGet<GameObject>("Block_SubBuilding").SetActive(buildingBlock.DependBuildings.Count > 0);
                    bool validTip = false;
                    // 加载正方体缩小子正方体的组合
                    if (buildingBlock.DependBuildings.Count > 0)
                    {
                        BuildingBlockItem dependBlock = null;
                        // Takes the first dependency whose type is not Default, SpecialResource or
                        // UselessResource. If none qualifies, the single-block display below is
                        // used.
                        for (int i = 0; i < buildingBlock.DependBuildings.Count; i++)
                        {
                            var block = Config.BuildingBlock.Instance[buildingBlock.DependBuildings[i]];
                            if (block.Type != EBuildingBlockType.Default &&
                                block.Type != EBuildingBlockType.SpecialResource &&
                                block.Type != EBuildingBlockType.UselessResource)
                            {
                                dependBlock = block;
                                break;
                            }
                        }
                        if (dependBlock != null)
                        {
                            // The dependency becomes the main icon and the picked block the
                            // smaller sub icon.
                            UI_BuildingArea.SetBuildingIcon(buildingImg, dependBlock);
                            UI_BuildingArea.SetBuildingIcon(subBuildingImg, buildingBlock);
                            subBuildingImg.enabled = true;
                            // Blocks wider than one cell are shown at 60% scale.
                            buildingImg.transform.localScale = Vector3.one * (dependBlock.Width > 1 ? 0.6f : 1);
                            validTip = true;
                        }
                    }
                    // 只加载一种正方体
                    if(!validTip)
                    {
                        CGet<GameObject>("Block_SubBuilding").SetActive(false);
                        subBuildingImg.enabled = false;
                        UI_BuildingArea.SetBuildingIcon(buildingImg, buildingBlock);
                        buildingImg.SetNativeSize();
                        buildingImg.transform.localScale = Vector3.one * (buildingBlock.Width > 1 ? 0.6f : 1);
                    }

                    CGet<GameObject>("Block_SubBuilding").GetComponent<MonoJoint>().JointSync();
                    var funcDesc = buildingBlock.FuncDesc;
                    // Keeps only the first line of the function text; for example, "A\nB" becomes
                    // "A".
                    if (funcDesc.Contains("\n")) funcDesc = funcDesc.Substring(0, funcDesc.IndexOf('\n'));
                    nameTrans.text = buildingBlock.Name + str;
                    textTrans.text = buildingBlock.Desc + "\n\n" + funcDesc;
                    CGet<GameObject>("BuildingDisplaySolution").SetActive(true);
                    break;
                case TipsType.LifeSkill:
                    var subTips = Config.LifeSkillType.Instance[UnityEngine.Random.Range(0, Config.LifeSkillType.Instance.Count)];
                    loadingImg.rectTransform.anchoredPosition = new Vector2(0, 215);
                    // The load is asynchronous; the image stays disabled until the texture arrives
                    // and is then sized to it.
                    ResLoader.Load<Texture2D>(
                        System.IO.Path.Combine("RemakeResources/Textures/LifeSkillType_Loading/", subTips.LoadingTexture),
                        tex =>
                        {
                            loadingImg.texture = tex;
                            loadingImg.SetNativeSize();
                            loadingImg.enabled = true;
                        });
                    nameTrans.text = subTips.Name + str;
                    textTrans.text = subTips.Desc;
                    break;
                case TipsType.CombatSkill:
                    var combatSkillType = Config.CombatSkillType.Instance[UnityEngine.Random.Range(0, Config.CombatSkillType.Instance.Count)];
                    loadingImg.rectTransform.anchoredPosition = new Vector2(0, 215);
                    ResLoader.Load<Texture2D>(
                        System.IO.Path.Combine("RemakeResources/Textures/CombatSkillType_Loading/", combatSkillType.LoadingTexture),
                        tex =>
                        {
                            loadingImg.texture = tex;
                            loadingImg.SetNativeSize();
                            loadingImg.enabled = true;
                        });
                    nameTrans.text = combatSkillType.Name + str;
                    textTrans.text = combatSkillType.Desc;
                    break;
            }
        }
    }

    private void UpdateProgress()
    {
        var loadingPercent = CGet<TextMeshProUGUI>("LoadingPercent");
        loadingPercent.text = $"{_nowProgress}%";
        CGet<CImage>("Bar").fillAmount = _nowProgress / 100f;
    }

    private void OnLoadingProgress(ArgumentBox argsBox)
    {
        // AniTime of zero or less hands the bar back to LateUpdate's stepping.
        argsBox.Get("Progress", out _progressTopLimit);
        argsBox.Get("AniTime", out float aniTime);
        _autoAdd = (aniTime <= 0);
        if (!_autoAdd)
        {
            // Tweens linearly from the current value to the cap over aniTime seconds and writes
            // only when the whole percent changes. On completion, stepping resumes.
            _loadingBarTweener = DOVirtual.Float(_nowProgress, _progressTopLimit, aniTime,
                    value =>
                    {
                        var tempProgress = (int)Mathf.Min(value, _progressTopLimit);
                        if (_nowProgress != tempProgress)
                        {
                            _nowProgress = tempProgress;
                            UpdateProgress();
                        }
                    })
                .SetEase(Ease.Linear)
                .OnComplete(() => _autoAdd = true);
        }
        else if (_loadingBarTweener != null)
        {
            // Stops any running tween so it does not compete with LateUpdate.
            _loadingBarTweener.Kill();
            _loadingBarTweener = null;
        }
    }

    private CRawImage _cricketTempImage = null;
    private static sbyte PoemIndex = 0;

    private void LateUpdate()
    {
        // Steps while below the cap, and whenever the cap is 100 or more, so the finish check
        // below still runs if a tween already brought progress up to the cap.
        if (_autoAdd && !_loadingFinished && (_nowProgress < _progressTopLimit || _progressTopLimit >= 100))
        {
            if (Time.frameCount % AutoAddFrame == 0)
            {
                // For example, at 94 with cap 100 the steps give 97 and then 100. From 0, a full
                // bar takes 34 steps, or 68 frames.
                _nowProgress = Mathf.Clamp(_nowProgress + 3, 0, _progressTopLimit);
                UpdateProgress();
                // Finishing needs a cap of at least 100, so lower caps only pause the bar.
                if (_progressTopLimit >= 100 && _nowProgress >= _progressTopLimit)
                {
                    _loadingFinished = true;
                    _onLoadingFinish?.Invoke();
                    // Fades the cricket clone over the hide animation's length, then destroys its
                    // texture and object.
                    if (_cricketTempImage != null)
                    {
                        _cricketTempImage.DOFade(0.0f, AnimOut.duration).OnComplete(() =>
                        {
                            Destroy(_cricketTempImage.texture);
                            Destroy(_cricketTempImage.gameObject);
                            _cricketTempImage = null;
                        });
                    }
                    Element.Hide();

                }
            }
            return;
        }
    }
}

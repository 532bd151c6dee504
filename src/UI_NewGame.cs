/*
 * Runs the new-game screen, where the player sets up a world and a protagonist and then starts
 * play. Awake first loads the creation choices saved last time into _lastCreationInfoMap, and each
 * sub-view (name, face, ability, inscription, home, settings) then restores its widgets from that
 * map. The player either builds a new character or picks an inscribed one, and
 * SetUseInscribedCharacter swaps the visible page toggles for that mode. When the start button
 * passes its checks, DoStartNewGame sends a world-creation call and a protagonist-creation call
 * through GameDataBridge, switches to the loading state and rewrites the saved choices.
 * OnNotifyGameData later sees the protagonist-creation return, marks the world data ready and
 * destroys this element.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;
using Spine.Unity;
using FrameWork;
using GameData.Common;
using GameData.Domains;
using GameData.Domains.Character;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Combat;
using GameData.Domains.Global;
using GameData.Domains.Global.Inscription;
using GameData.Domains.Map;
using GameData.Domains.Taiwu;
using GameData.Domains.World;
using GameData.Domains.Character.Creation;
using GameData.Domains.Item;
using UICommon.Character.Avatar;
using UICommon.Character.Elements;
using Random = UnityEngine.Random;
using Avatar = UICommon.Character.Avatar.Avatar;
using GameData.GameDataBridge;
using GameData.Serializer;
using Config;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using System.IO;
using System.Text;
using System.Linq;
using NPOI.OpenXmlFormats.Dml;

// 它负责根据用户输入和设定的参数，创建一个新的游戏世界，并在该世界中创建一个太吾角色。
// 成功完成角色创建后，会通知游戏的核心系统加载这个新的游戏世界，使得游戏可以开始进行。
public partial class UI_NewGame : UIBase
{
    // 用户在选择新游戏界面时设置的数据的索引
    private sbyte _dataIndex;
    
    #region 开始界面

    // 用于保存创建的数据
    private const string SaveFileName = "CreationInfo.lua";
    /// <summary>
    /// String-keyed copy of the previous run's creation choices, filled by TryInitFromSaveFile. The
    /// view set-up methods read keys such as "Surname", "Morality", "Age" and "OverallDifficulty"
    /// from it, and fall back to their defaults when a key is missing or does not parse.
    /// </summary>
    private Dictionary<string, string> _lastCreationInfoMap;
    /// <summary>
    /// Reads the world slot index and whether inscribed characters may be used, then asks the
    /// game-data side to enter that world slot. DoStartNewGame later stores _dataIndex as the last
    /// entered world index.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        // 从界面初始化参数中获取数据，这些参数用于确定玩家进入的新世界的设置
        argsBox.Get("Index", out _dataIndex);
        // 检查是否可以使用已铭刻角色
        argsBox.Get("UseInscribedChar", out _canUseInscribedChar);
        GameDataBridge.GlobalOperations.EnterNewWorld(_dataIndex);
    }
    #endregion

    #region 脚本实体

    #region 音效相关

    public override void PlayAudioIn()
    {
    }

    public override void PlayAudioOut()
    {
    }

    #endregion

    #region UI生命周期

    /// <summary>
    /// Loads the save file before any view Awake runs, because NameViewAwake, FaceViewAwake and
    /// InscriptionViewAwake read _lastCreationInfoMap, and FaceViewAwake also reads _avatarData,
    /// which the load may fill.
    /// </summary>
    private void Awake()
    {
        TryInitFromSaveFile();

        NameViewAwake();
        FaceViewAwake();
        AbilityViewAwake();
        InscriptionViewAwake();
        
        HomeViewAwake();
        SettingViewAwake();

        // Toggle 0 of SwitchMode is the new-character mode, so turning it on passes false to
        // SetUseInscribedCharacter and turning it off passes true. SetUseInscribedCharacter
        // selects toggle 1 for inscribed mode and 0 otherwise, matching this listener.
        CToggleGroup ingameToggleGroup = this.CGet<CToggleGroup>("SwitchMode");
        ingameToggleGroup.InitPreOnToggle();
        ingameToggleGroup.Get(0).onValueChanged.AddListener((isOn) => { SetUseInscribedCharacter(!isOn); });
        // 初始化主页面切换页面Group
        CToggleGroup toggleGroup = CGet<CToggleGroup>("NewGameToggleGroup");
        toggleGroup.InitPreOnToggle();
        // The highlight logic is inverted: the page being left gets its "Highlight" child shown
        // and the newly active page gets it hidden. Either argument may be null, for example on
        // the first activation.
        toggleGroup.OnActiveToggleChange = (CToggle newToggle, CToggle preToggle) =>
        {
            if (preToggle != null)
            {
                preToggle.transform.Find("Highlight").gameObject.SetActive(true);
            }

            if (newToggle != null)
            {
                newToggle.transform.Find("Highlight").gameObject.SetActive(false);
            }
        };


        // 初始化2D太吾游戏开始按钮动画
        var startButton = this.CGet<CButton>("BtnStartNewGame");
        // Hovering the start button swaps the aurora sprite, tweens its size to the new sprite's
        // rect over 0.3 seconds, switches the alive and dead effects and runs or freezes the blade
        // animation.
        PointerTrigger trigger = startButton.GetComponent<PointerTrigger>();
        Refers buttonRefers = startButton.GetComponent<Refers>();
        CImage aurora = buttonRefers.CGet<CImage>("Aurora");
        SkeletonGraphic blade = buttonRefers.CGet<SkeletonGraphic>("Animation");
        trigger.EnterEvent.AddListener(() =>
        {
            // The hover-in effect runs only while the button is interactable, so a disabled start
            // button stays in its dead look. The exit handler below has no such check and restores
            // the dead look every time.
            if (startButton.interactable)
            {
                ChangeAmbiencePlaying(true);
                aurora.sprite = buttonRefers.CGet<Sprite>("AuroraAlive");
                // Any size tween still running is killed first, so quick enter and exit events
                // cannot leave two tweens fighting over the same RectTransform.
                aurora.rectTransform.DOKill();
                aurora.rectTransform.DOSizeDelta(aurora.sprite.rect.size, 0.3f).SetEase(Ease.InOutQuad);
                buttonRefers.CGet<GameObject>("EffectAlive").SetActive(true);
                buttonRefers.CGet<GameObject>("EffectDead").SetActive(false);
                blade.timeScale = 1f;
            }
            
        });
        trigger.ExitEvent.AddListener(() =>
        {
            ChangeAmbiencePlaying(false);
            aurora.sprite = buttonRefers.CGet<Sprite>("AuroraDead");
            aurora.rectTransform.DOKill();
            aurora.rectTransform.DOSizeDelta(aurora.sprite.rect.size, 0.3f).SetEase(Ease.InOutQuad);
            buttonRefers.CGet<GameObject>("EffectAlive").SetActive(false);
            buttonRefers.CGet<GameObject>("EffectDead").SetActive(true);
            blade.timeScale = 0f;
        });
    }

    private void UpdatePlayerPos(short areaId = -1, bool isTween = false)
    {
    }

    /// <summary>
    /// Switches the ambience track: true plays "Continue_unclick", false plays AudioManager's dummy
    /// audio name in its place. Both calls use the same 0.5 and 100 arguments.
    /// </summary>
    public void ChangeAmbiencePlaying(bool playing) 
    {
        if (playing)
        {
            AudioManager.Instance.PlayAmbience("Continue_unclick", 0.5f, 100);
        }
        else
        {
            AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 0.5f, 100);
        }
    }

    private void Start()
    {
        FaceViewStart();
        
        SettingViewStart();
    }

    /// <summary>
    /// Each sub-view refreshes here. The inscribed-mode switch becomes usable only when OnInit
    /// reported that inscribed characters are allowed. The mode is then re-applied from
    /// _useInscribedChar, which InscriptionViewAwake may have restored from the save file.
    /// </summary>
    private void OnEnable()
    {
        FaceViewOnEnable();
        
        HomeViewOnEnable();
        
        AbilityViewOnEnable();

        InscriptionViewOnEnable();
        
        CToggleGroup ingamecToggleGroup = this.CGet<CToggleGroup>("SwitchMode");
        ingamecToggleGroup.Get(1).interactable = _canUseInscribedChar;
        SetUseInscribedCharacter(_useInscribedChar);

        Element.ShowAfterRefresh();
    }

    private void OnDisable()
    {
        InscriptionViewOnDisable();
        
        SettingViewOnDisable();
    }

    private void OnDestroy()
    {
        // Empties the creation map loaded in Awake when the screen is destroyed.
        _lastCreationInfoMap.Clear();
    }

    #endregion

    #region Monitor Settings

    public override void InitMonitorFieldIds()
    {
        MonitorFields.Add(new MonitorDataField(0, 2, ulong.MaxValue, null));
    }

    #endregion

    #region Listener Callbacks

    // 监听游戏引擎发出的事件，一旦检测到太吾角色创建完毕，就委托Game类的方法加载该世界
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        // Only method-return notifications are handled. Each one is matched by domain and method
        // id against the two calls this screen sends: the random-name request and the protagonist
        // creation.
        foreach (NotificationWrapper wrapper in notifications)
        {
            Notification notification = wrapper.Notification;
            if (notification.Type != NotificationType.MethodReturn)
                continue;

            // Character method 5 is the call RandomName sends. Its return value is deserialized
            // from the data pool at the given offset into a FullName, written into the name
            // fields, and the start button state is checked again against the new text.
            if (notification.DomainId == DomainIds.Character && notification.MethodId == 5)
            {
                FullName name = default;
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref name);
                OnGetRandomNameResult(name);
                UpdateStartButton(CGet<Refers>("NameView").CGet<TMP_InputField>("SurnameInputField").text, CGet<Refers>("NameView").CGet<TMP_InputField>("NameInputField").text);
            }
            else if (notification.DomainId == DomainIds.Character && notification.MethodId == 0)
            {
                // Character method 0 is the protagonist-creation call sent in DoStartNewGame. Once
                // it returns, the world data is marked ready and this screen destroys itself.
                Game.ClockAndLogInfo("Protagonist created");
                GameDataBridge.GlobalOperations.OnWorldDataReady();
                base.Element.Destroy();
            }
        }
    }

    #endregion
    #endregion

    #region 主UI点击管理
    protected override void OnClick(CButton btn)
    {
        var name = btn.name;
        // Buttons are dispatched by their GameObject name, so renaming a button in the prefab
        // silently disconnects it from this handler.
        if ("RandomName" == name)
        {
            RandomName();
        }
        else if ("RandomAvatar" == name)
        {
            // 随机生成化身是显示在左上角的头像，不是游戏场景里的角色化身。
            RandomAvatar();
        }
        else if ("BtnStartNewGame" == name)
        {
            OnStartNewGame(btn);
        }
        else if ("ShowSectCombatSkills" == name)
        {
            CGet<CButton>("BtnStartNewGame").gameObject.SetActive(false);
            // The sect-skill button sits under a map toggle. That toggle's key plus one is used as
            // the MapState index, and the start button stays hidden until the skill tree reports
            // back through ShowSkillCallBack.
            sbyte areaId = (sbyte)(btn.transform.parent.GetComponent<CToggle>().Key + 1);
            MapStateItem mapStateTemplate = MapState.Instance[areaId];
            ArgumentBox argsBox = EasyPool.Get<ArgumentBox>();
            argsBox.Set("SectTemplateId", mapStateTemplate.SectID);
            argsBox.SetObject("CallBack", ShowSkillCallBack());
            UIElement.CombatSkillTree.SetOnInitArgs(argsBox);
            UIManager.Instance.ShowUI(UIElement.CombatSkillTree);
        }
        else if ("CloseButton" == name)
        {
            Game.ReturnToMainMenu();
        }
        else if ("ClearAbility" == name)
        {
            ClearAbilityData();
        }
        else if(name == "BtnReset")
        {
            // The reset button resets a "Slider_FreeValue" slider found two levels up from it,
            // setting the slider to its minimum value.
            var slider = btn.transform.parent.parent.Find("Slider_FreeValue").GetComponent<CSlider>();
            slider.value = slider.minValue;
        }
    }

    /// <summary>
    /// Builds the callback handed to the combat skill tree, which shows the start button again
    /// after ShowSectCombatSkills hid it.
    /// </summary>
    private Action ShowSkillCallBack()
    {
        return () =>
        {
            CGet<CButton>("BtnStartNewGame").gameObject.SetActive(true);
        };
    }
    #endregion

    #region 解析创建权重存档

    /// <summary>
    /// The map is created new on every call, so the views always have a dictionary to read even
    /// when no save file exists. When the file exists, the helper fills the map by ref and returns
    /// the avatar data saved with it.
    /// </summary>
    private void TryInitFromSaveFile()
    {
        _lastCreationInfoMap = new Dictionary<string, string>();
        string filePath = Path.Combine(Game.GetArchiveDirPath(), SaveFileName);
        if (File.Exists(filePath))
            _avatarData = AvatarDataSaveLoadHelper.Load(filePath, ref _lastCreationInfoMap);
    }

    #endregion

    #region 切换使用已铭刻角色或者传统创建角色方式
    /// <summary>
    /// _useInscribedChar is the current mode. _canUseInscribedChar comes from OnInit and decides
    /// whether the inscribed mode may be chosen at all.
    /// </summary>
    private bool _useInscribedChar;
    private bool _canUseInscribedChar;
    /// <summary>
    /// The page toggles each mode shows. The two lists differ only in their first entry, so both
    /// modes share the last four pages.
    /// </summary>
    private static readonly string[] InscriptionModePages = new string[] { "NewGameToggle0", "NewGameToggle2", "NewGameToggle3", "NewGameToggle4", "NewGameToggle5" };
    private static readonly string[] NewCharModePages = new string[] { "NewGameToggle1", "NewGameToggle2", "NewGameToggle3", "NewGameToggle4", "NewGameToggle5" };
    /// <summary>
    /// All page toggles are hidden first and then only the chosen mode's list is shown, so no page
    /// from the other mode stays visible. Finally the page group and mode switch are selected to
    /// match, and the inscribed view is refreshed or the page toggles are unlocked.
    /// </summary>
    public void SetUseInscribedCharacter(bool useInscribedChar)
    {
        _useInscribedChar = useInscribedChar;
        Transform newGameToggleGroup = this.CGet<CToggleGroup>("NewGameToggleGroup").transform;
        foreach (Transform toggle in newGameToggleGroup)
        {
            toggle.gameObject.SetActive(false);
        }

        var setToggles = _useInscribedChar ? InscriptionModePages : NewCharModePages;

        foreach (string toggle in setToggles)
        {
            CToggle currentToggle = newGameToggleGroup.Find(toggle).GetComponent<CToggle>();
            currentToggle.gameObject.SetActive(true);
        }

        // In inscribed mode the button is enabled only when a character has been picked. In
        // new-character mode it is enabled here, and UpdateStartButton then applies the name
        // check.
        CGet<CButton>("BtnStartNewGame").interactable = (_useInscribedChar && InscribedCharData != null) || !_useInscribedChar;
        this.CGet<CToggleGroup>("NewGameToggleGroup").Set(_useInscribedChar ? 0 : 1, true, false);
        this.CGet<CToggleGroup>("SwitchMode").Set(_useInscribedChar ? 1 : 0, true, false);
        UpdateStartButton(CGet<Refers>("NameView").CGet<TMP_InputField>("SurnameInputField").text, CGet<Refers>("NameView").CGet<TMP_InputField>("NameInputField").text);

        if (_useInscribedChar)
            RefreshInscriptionView();
        else
            SetToggleGroupLock(false);
    }
    #endregion

    #region NameView

    /// <summary>
    /// Each row is {min, max, center} of a slider range for one goodness toggle key, 0 to 4. For
    /// example, a slider value of 200 falls in row 1 (125 to 374), so key 1 applies and its center
    /// is 250. The rows cover -500 to 500 without gaps between whole numbers.
    /// </summary>
    [Header("NameView")]
        private readonly List<int[]> _goodnessTable = new List<int[]>
    {
        new[] {375, 500, 500},
        new[] {125, 374, 250},
        new[] {-124, 124, 0},
        new[] {-374, -125, -250},
        new[] {-500, -375, -500},
    };

    /// <summary>
    /// The description keys, small icons and name keys below are indexed by the same goodness key
    /// as _goodnessTable, so all four lists must keep five entries in the same order.
    /// </summary>
    private readonly List<string> _goodnessDescKeys = new List<string>
    {
        "LK_Goodness_Desc_Color_0",
        "LK_Goodness_Desc_Color_1",
        "LK_Goodness_Desc_Color_2",
        "LK_Goodness_Desc_Color_3",
        "LK_Goodness_Desc_Color_4",
    };

    private readonly List<string> _goodnessSmallIcons = new List<string>
    {
        "sp_icon_behavior_just",
        "sp_icon_behavior_kind",
        "sp_icon_behavior_even",
        "sp_icon_behavior_rebel",
        "sp_icon_behavior_egoistic",
    };

    private readonly List<string> _goodnessName = new List<string>
    {
        "LK_Goodness_0", 
        "LK_Goodness_1",
        "LK_Goodness_2",
        "LK_Goodness_3",
        "LK_Goodness_4",
    };

    /// <summary>
    /// Sets up the surname and given-name inputs, the display labels mirroring them, and the
    /// goodness slider and toggle group, restoring the saved values where present.
    /// </summary>
    private void NameViewAwake()
    {
        var nameViewRefers = CGet<Refers>("NameView");
        nameViewRefers.CGet<CToggleGroup>("GoodnessToggleGroup").InitPreOnToggle();

        // 输入姓氏框
        int surnameMaxLength = NameCenter.GetMaxSurnameLength();
        TMP_InputField surNameInput = nameViewRefers.CGet<TMP_InputField>("SurnameInputField");
        surNameInput.onValueChanged.AddListener((valueStr) => 
        {
            // Every keystroke is passed through FixToShowAbleString with the input's font. Only
            // when that call changes the string is the text written back, and it is written
            // without notification so this listener does not fire again.
            if (CommonUtils.FixToShowAbleString(ref valueStr, surNameInput.textComponent.font))
            {
                surNameInput.SetTextWithoutNotify(valueStr);
            }
        });
        surNameInput.onEndEdit.AddListener((valueStr) => 
        {
            // The length limit is applied when editing ends rather than per keystroke. Over-long
            // text is cut to the configured maximum, and the text component is moved back to
            // position zero so the cut text is not left scrolled out of view.
            if (valueStr.Length > surnameMaxLength)
            {
                valueStr = valueStr.Substring(0, surnameMaxLength);
                surNameInput.SetTextWithoutNotify(valueStr);
                surNameInput.textComponent.rectTransform.anchoredPosition = Vector2.zero;
            }
            // An empty surname shows the localized "LK_NewGame_Null" text in red on the display
            // label. DoStartNewGame reads the name from this label rather than from the input
            // field.
            nameViewRefers.CGet<TextMeshProUGUI>("Surname").text = valueStr.IsNullOrEmpty() ? LocalStringManager.Get("LK_NewGame_Null").SetColor(Color.red) : valueStr;
            UpdateStartButton(nameViewRefers.CGet<TMP_InputField>("SurnameInputField").text, nameViewRefers.CGet<TMP_InputField>("NameInputField").text);
        });

        // With a saved surname, the input is filled without notification and the label shows the
        // same value. Without one, only the label gets the red placeholder and the input stays
        // empty.
        if (!_lastCreationInfoMap.TryGetValue("Surname", out string surname))
            surname = LocalStringManager.Get("LK_NewGame_Null").SetColor(Color.red);
        else
            nameViewRefers.CGet<TMP_InputField>("SurnameInputField").SetTextWithoutNotify(surname);
        nameViewRefers.CGet<TextMeshProUGUI>("Surname").text = surname;

        // 输入名字框
        TMP_InputField givenNameInput = nameViewRefers.CGet<TMP_InputField>("NameInputField");
        int nameMaxLength = NameCenter.GetMaxNameLength();
        givenNameInput.onValueChanged.AddListener((valueStr) => 
        {
            if (CommonUtils.FixToShowAbleString(ref valueStr, givenNameInput.textComponent.font))
            {
                givenNameInput.SetTextWithoutNotify(valueStr);
            }
        });
        givenNameInput.onEndEdit.AddListener((valueStr) => 
        {
            if (valueStr.Length > nameMaxLength)
            {
                valueStr = valueStr.Substring(0, nameMaxLength);
                givenNameInput.SetTextWithoutNotify(valueStr);
                givenNameInput.textComponent.rectTransform.anchoredPosition = Vector2.zero;
            }
            nameViewRefers.CGet<TextMeshProUGUI>("Name").text = valueStr.IsNullOrEmpty() ? LocalStringManager.Get("LK_NewGame_Null").SetColor(Color.red) : valueStr;
            UpdateStartButton(nameViewRefers.CGet<TMP_InputField>("SurnameInputField").text, nameViewRefers.CGet<TMP_InputField>("NameInputField").text);
        });

        if (!_lastCreationInfoMap.TryGetValue("GivenName", out string givenName))
            givenName = LocalStringManager.Get("LK_NewGame_Null").SetColor(Color.red);
        else
            nameViewRefers.CGet<TMP_InputField>("NameInputField").SetTextWithoutNotify(givenName);
        nameViewRefers.CGet<TextMeshProUGUI>("Name").text = givenName;

        // Run after both names are restored, so the start button starts enabled only if both were
        // saved.
        UpdateStartButton(nameViewRefers.CGet<TMP_InputField>("SurnameInputField").text, nameViewRefers.CGet<TMP_InputField>("NameInputField").text);

        // 初始倾向滑条
        int defaultGoodnessValue = _goodnessTable[2][2];
        // The "Back" image is shown only when the slider sits exactly on one of the five row
        // centers (-500, -250, 0, 250, 500), with a sprite per band: negative, positive or
        // neutral. Any other value hides it.
        nameViewRefers.CGet<CSlider>("GoodnessSlider").onValueChanged.AddListener((newValue) =>
        {
            if (newValue == -500f || newValue == -250f)
            {
                nameViewRefers.CGet<CImage>("Back").enabled = true;
                nameViewRefers.CGet<CImage>("Back").SetSprite("newgame_xingming_yuandi_2");
            }
            else if (newValue == 500f || newValue == 250f)
            {
                nameViewRefers.CGet<CImage>("Back").enabled = true;
                nameViewRefers.CGet<CImage>("Back").SetSprite("newgame_xingming_yuandi_0");
            }
            else if (newValue == 0f)
            {
                nameViewRefers.CGet<CImage>("Back").enabled = true;
                nameViewRefers.CGet<CImage>("Back").SetSprite("newgame_xingming_yuandi_1");
            }
            else
            {
                nameViewRefers.CGet<CImage>("Back").enabled = false;
            }
            // Maps the slider value to its goodness key and updates the icon, name and
            // description. If the key differs from the active toggle, selecting that toggle fires
            // OnGoodnessToggleGroupValueChange, which redraws the highlight images. Otherwise they
            // are redrawn directly.
            int key = SliderValueToGoodnessToggleKey((int)newValue);
            CGet<Refers>("NameView").CGet<CImage>("GoodnessIcon").SetSprite(_goodnessSmallIcons[key]);
            CGet<Refers>("NameView").CGet<TextMeshProUGUI>("Behavior").text = LocalStringManager.Get(_goodnessName[key]).ColorReplace();
            CGet<Refers>("NameView").CGet<TextMeshProUGUI>("GoodnessMassageText").text = LocalStringManager.Get(_goodnessDescKeys[key]).ColorReplace();
            if (key != nameViewRefers.CGet<CToggleGroup>("GoodnessToggleGroup").GetActive().Key)
                nameViewRefers.CGet<CToggleGroup>("GoodnessToggleGroup").Set(key);
            else
                UpdateGoodnessImage(key);
        });
        nameViewRefers.CGet<CToggleGroup>("GoodnessToggleGroup").OnActiveToggleChange = OnGoodnessToggleGroupValueChange;

        // The slider starts at row 2's center (0) unless a parsable "Morality" value was saved.
        // Setting the value here runs the listener above, so the toggle and texts follow it.
        if (_lastCreationInfoMap.TryGetValue("Morality", out string goodnessValue) && int.TryParse(goodnessValue, out int value))
            defaultGoodnessValue = value;
        nameViewRefers.CGet<CSlider>("GoodnessSlider").value = defaultGoodnessValue;
    }

    /// <summary>
    /// Empty surname or given name disables and grays the start button only in new-character mode.
    /// In inscribed mode the names don't matter and the button is enabled with its normal style.
    /// </summary>
    private void UpdateStartButton(string surName, string givenName)
    {
        if ((surName.IsNullOrEmpty() || givenName.IsNullOrEmpty()) && !_useInscribedChar)
        {
            CGet<CButton>("BtnStartNewGame").interactable = false;
            CGet<CButton>("BtnStartNewGame").GetComponent<DisableStyleRoot>().SetStyleEffect(true);
        }
        else
        {
            CGet<CButton>("BtnStartNewGame").interactable = true;
            CGet<CButton>("BtnStartNewGame").GetComponent<DisableStyleRoot>().SetStyleEffect(false);
        }
    }

    /// <summary>
    /// Picking a goodness toggle updates the texts and hides the previous toggle's description box.
    /// The slider is moved to the toggle's center only when its value lies outside that toggle's
    /// range, so dragging within a range is not undone. For example, choosing key 3 with the slider
    /// at 100 sets it to -250.
    /// </summary>
    private void OnGoodnessToggleGroupValueChange(CToggle newOnToggle, CToggle preOnToggle)
    {
        if (newOnToggle != preOnToggle)
        {
            CGet<Refers>("NameView").CGet<CImage>("GoodnessIcon").SetSprite(_goodnessSmallIcons[newOnToggle.Key]);
            CGet<Refers>("NameView").CGet<TextMeshProUGUI>("Behavior").text = LocalStringManager.Get(_goodnessName[newOnToggle.Key]).ColorReplace();
            CGet<Refers>("NameView").CGet<TextMeshProUGUI>("GoodnessMassageText").text = LocalStringManager.Get(_goodnessDescKeys[newOnToggle.Key]).ColorReplace();
            preOnToggle.GetComponent<Refers>().CGet<TextMeshProUGUI>("DescText").transform.parent.gameObject.SetActive(false);
            int sliderValueToKey = SliderValueToGoodnessToggleKey((int) CGet<Refers>("NameView").CGet<CSlider>("GoodnessSlider").value);
            if (sliderValueToKey != newOnToggle.Key)
                CGet<Refers>("NameView").CGet<CSlider>("GoodnessSlider").value = _goodnessTable[newOnToggle.Key][2];
            UpdateGoodnessImage(newOnToggle.Key);
        }
    }

    /// <summary>
    /// Redraws the "Selected" image of every goodness toggle around the active key onKey. Each
    /// image's texture is reloaded as prefix_suffix: suffix 0 for the plain look, and 1 or 2 for
    /// the side the slider leans toward.
    /// </summary>
    private void UpdateGoodnessImage(int onKey)
    {
        CToggleGroup group = CGet<Refers>("NameView").CGet<CToggleGroup>("GoodnessToggleGroup");
        List<CToggle> toggles = group.GetAll();
        float curValue = CGet<Refers>("NameView").CGet<CSlider>("GoodnessSlider").value;
        int[] curValueInterval = _goodnessTable[onKey];
        for (int i = 0; i < toggles.Count; i++)
        {
            CToggle toggle = toggles[i];
            CRawImage lightImage = toggle.transform.Find("Selected").GetComponent<CRawImage>();
            // The prefix is the current texture name with its last two characters removed, which
            // relies on names ending in an underscore and one digit. For example, "xxx_1" gives
            // prefix "xxx", and suffix 2 then loads "xxx_2".
            string prefix = lightImage.texture.name.Remove(lightImage.texture.name.Length - 2, 2);
            int suffix = 0;
            Color color = lightImage.color;
            // The active toggle is fully opaque. Its suffix is 0 at the exact center, 1 above it
            // and 2 below it. For example, onKey 1 with the slider at 300 gives suffix 1.
            if (i == onKey)
            {
                color.a = 1f;
                if (curValue != curValueInterval[2])
                {
                    suffix = curValue > curValueInterval[2] ? 1 : 2;
                }
            }
            else if (Mathf.Abs(i - onKey) > 1)
                color.a = 0f;
            else
            {
                // A direct neighbor lights up only when the slider leans toward it. With onKey 1
                // and the slider at 300, the toggle at index 2 (higher index) stays invisible
                // because 300 is at least the center 250, while the toggle at index 0 shows with
                // suffix 2. Toggles two or more steps away are hidden.
                if (i > onKey)
                {
                    if (curValue >= curValueInterval[2])
                        color.a = 0f;
                    else
                        color.a = 1f;

                    suffix = 1;
                }
                else
                {
                    if (curValue <= curValueInterval[2])
                        color.a = 0f;
                    else
                        color.a = 1f;
                    suffix = 2;
                }
            }
            string textureName = $"{prefix}_{suffix}";
            // The texture loads asynchronously, so the callback checks that the image still exists
            // before assigning. The alpha below is applied at once.
            ResLoader.Load<Texture2D>("RemakeResources/Textures/NewGame/" + textureName, (tex)=>
            {
                if (lightImage != null)
                    lightImage.texture = tex;
            });
            lightImage.color = color;
        }
    }

    /// <summary>
    /// Only one random-name request may be pending. The flag is set after sending and cleared in
    /// OnGetRandomNameResult, so repeated clicks before the reply are ignored. The current _gender
    /// is sent with the request.
    /// </summary>
    private void RandomName()
    {
        if (_randomNameSendFlag)
            return;
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, 5, -1, (short)-1, _gender);
        _randomNameSendFlag = true;
    }

    private bool _randomNameSendFlag;
    /// <summary>
    /// The FullName is turned into surname and given name for the current gender and the custom
    /// texts. Both input fields and labels are set here, since assigning .text does not run the
    /// onEndEdit handlers that normally update the labels.
    /// </summary>
    private void OnGetRandomNameResult(FullName fullName)
    {
        (string surname, string givenName) = fullName.GetName(_gender, SingletonObject.getInstance<BasicGameData>().CustomTexts);
        CGet<Refers>("NameView").CGet<TMP_InputField>("SurnameInputField").text = surname;
        CGet<Refers>("NameView").CGet<TMP_InputField>("NameInputField").text = givenName;
        CGet<Refers>("NameView").CGet<TextMeshProUGUI>("Surname").text = surname;
        CGet<Refers>("NameView").CGet<TextMeshProUGUI>("Name").text = givenName;
        _randomNameSendFlag = false;
    }

    /// <summary>
    /// Returns the first row whose inclusive [min, max] contains the value. For example, -130
    /// matches row 3 (-374 to -125).
    /// </summary>
    private int SliderValueToGoodnessToggleKey(int sliderValue)
    {
        for (int i = 0; i < _goodnessTable.Count; i++)
        {
            if (sliderValue >= _goodnessTable[i][0] && sliderValue <= _goodnessTable[i][1])
                return i;
        }
        return 2;   // 正常情况下走不了这里的分支
    }
    #endregion

    #region HomeView
    /// <summary>
    /// Prefixes for home-type icon sprites and for the localization keys of home born types; the
    /// born-type key is appended to the second.
    /// </summary>
    private readonly string _homeTypeSpriteNamePre = "HomeMapTypIcon_";
    private readonly string _mapHomeBornTypePre = "LK_MapHomeBornType_";

    private void HomeViewAwake()
    {
        var homeViewRefers = CGet<Refers>("HomeView");
        // 初始化区域类型ToggleGroup
        homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").InitPreOnToggle();
        // The place-type label shows the localized text for the chosen born type, built as the
        // prefix plus the toggle key.
        homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").OnActiveToggleChange = (CToggle newOnToggle, CToggle preOnToggle) =>
        {
            homeViewRefers.CGet<TextMeshProUGUI>("PlaceTypName").text = LocalStringManager.Get(_mapHomeBornTypePre + newOnToggle.Key);
        };

        // 初始化区域名称


        var stateNameHolder = CGet<Refers>("HomeView").CGet<RectTransform>("StateNameHolder");
        // State template 1 maps to the label "StateName0", so the loop starts at 1 and subtracts
        // one, which skips index 0 of MapState.
        for (int i = 1; i < MapState.Instance.Count; i++)
        {
            TMP_Text stateNameText = stateNameHolder.Find($"StateName{i - 1}").GetComponent<TMP_Text>();
            stateNameText.text = MapState.Instance[i].Name;
        }


        // 初始化区域格子ToggleGroup
        homeViewRefers.CGet<CToggleGroup>("MapCells").InitPreOnToggle();

        var cityHolder = CGet<Refers>("HomeView").CGet<RectTransform>("CityHolder");
        // 初始化区域格子
        homeViewRefers.CGet<CToggleGroup>("MapCells").OnActiveToggleChange = (CToggle newOnToggle, CToggle preOnToggle) =>
        {
            // Map cell keys are MapState template ids, and each cell's city object is named "Area"
            // followed by the key minus one. For example, key 5 uses MapState.Instance[5] and
            // "Area4".
            MapStateItem templateData = MapState.Instance[newOnToggle.Key];
            Transform toggleTrans = cityHolder.Find($"Area{newOnToggle.Key - 1}");

            CImage mainCityIcon = toggleTrans.Find("MainCity").GetComponent<CImage>();
            homeViewRefers.CGet<CImage>("PlaceIcon").sprite = mainCityIcon.sprite;
            homeViewRefers.CGet<CImage>("PlaceIcon").enabled = true;
            homeViewRefers.CGet<CImage>("PlaceMainCityImage").sprite = mainCityIcon.sprite;

            MapAreaItem mainArea = MapArea.Instance[(short) templateData.MainAreaID];
            homeViewRefers.CGet<TextMeshProUGUI>("PlaceName").text = templateData.Name;

            // A state allows only some born map types. If the active home type is not among them,
            // the group switches to the first allowed type. Disallowed toggles are then made
            // non-interactive and hidden.
            var canSelectBornType = new List<byte>(templateData.BornMapType);
            byte curTypeKey = (byte) homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").GetActive().Key;
            if (!canSelectBornType.Contains(curTypeKey))
            {
                homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").Set(canSelectBornType[0]);
            }

            var homeTypeToggles = homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").GetAll();
            homeTypeToggles.ForEach(e =>
            {
                e.gameObject.SetActive(true);
                e.interactable = canSelectBornType.Contains((byte) e.Key);
                e.transform.Find("Back").GetChild(0).gameObject.SetActive(e.interactable);
                e.transform.Find("Back").GetChild(1).gameObject.SetActive(!e.interactable);
                if (!canSelectBornType.Contains((byte) e.Key))
                {
                    e.gameObject.SetActive(false);
                }
            });

            homeViewRefers.CGet<TextMeshProUGUI>("PlaceMainCityText").text = LocalStringManager.GetFormat("LK_WorldCreation_City", string.Empty, mainArea.Name).ColorReplace();
            homeViewRefers.CGet<TextMeshProUGUI>("PlaceMainCityName").text = mainArea.Name;
            homeViewRefers.CGet<TextMeshProUGUI>("MainAreaDesc").text = mainArea.Desc.ColorReplace();

            OrganizationItem orgTemplate = Organization.Instance[templateData.SectID];
            homeViewRefers.CGet<TextMeshProUGUI>("PlaceGangNameText").text = LocalStringManager.GetFormat("LK_WorldCreation_Area", string.Empty, orgTemplate.Name).ColorReplace();
            homeViewRefers.CGet<TextMeshProUGUI>("GongMassageText").text = orgTemplate.Desc.ColorReplace();
            homeViewRefers.CGet<TextMeshProUGUI>("GongMassageTextEx").text = CommonUtils.GetOrganizationExtraDescString(templateData.SectID).ColorReplace();

            // The newly selected cell loses its hover trigger and shows its selection frame and
            // sect-skill button. The previous cell gets these back or hidden again, so only one
            // cell shows them at a time.
            if (newOnToggle != null)
            {
                newOnToggle.GetComponent<PointerTrigger>().enabled = false;
                newOnToggle.transform.GetChild(0).gameObject.SetActive(true);
                toggleTrans.Find("Select").gameObject.SetActive(true);
                toggleTrans.Find("ShowSectCombatSkills").gameObject.SetActive(true);
            }
            if (preOnToggle != null)
            {
                preOnToggle.GetComponent<PointerTrigger>().enabled = true;
                preOnToggle.transform.GetChild(0).gameObject.SetActive(false);
                Transform preToggleTrans = cityHolder.Find($"Area{preOnToggle.Key - 1}");  
                preToggleTrans.Find("Select").gameObject.SetActive(false);
                preToggleTrans.Find("ShowSectCombatSkills").gameObject.SetActive(false);
            }
            var popUIAnim = toggleTrans.Find("Select").GetComponent<DOTweenAnimation>();
            popUIAnim.DOPlay();
        };
        // Called by hand with a null previous toggle so the place-type label is filled before the
        // player touches the group.
        homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").OnActiveToggleChange(homeViewRefers.CGet<CToggleGroup>("HomeTypSelect").GetActive(), null);

        // 初始化所有地图描述
        var mapCellsRefers = homeViewRefers.CGet<Refers>("MapCellsRefers");
        // Fills the tooltip, map name ("state·main area") and sect name of the 15 map cells and
        // their city labels, using state templates 1 to 15 and child names indexed from 0.
        for (int i = 1; i <= 15; i++)
        {
            Refers mapCell = mapCellsRefers.CGet<Refers>($"MapCell_{i - 1}");
            MapStateItem stateData = MapState.Instance[i];
            string stateName = stateData.Name;
            MapAreaItem template = MapArea.Instance[(short) stateData.MainAreaID];
            string areaName = template.Name;
            mapCell.CGet<TextMeshProUGUI>("MapNameText").text = stateName + "·" + areaName;
            OrganizationItem sectData = Organization.Instance[stateData.SectID];
            mapCell.CGet<TextMeshProUGUI>("SectNameText").text = sectData.Name;
            string preset1 = LocalStringManager.GetFormat("LK_MapState_Area_Sect", stateName, areaName, sectData.Name);
            string preset2 = template.Desc + "\n\n" + sectData.Desc;
            mapCell.CGet<MouseTipDisplayer>("MouseTip").PresetParam = new string[] {preset1, preset2};
            
            cityHolder.transform.Find($"Area{i - 1}").Find("NameBack1").GetChild(0).GetComponent<TextMeshProUGUI>().text = stateName + "·" + areaName;
            cityHolder.transform.Find($"Area{i - 1}").Find("NameBack2").GetChild(0).GetComponent<TextMeshProUGUI>().text = sectData.Name ?? "";
        }
    }

    /// <summary>
    /// Picks the map cell to show first: a random key from Game.RandomRange(1, 16), replaced by the
    /// saved "TaiwuVillageStateTemplateId" when it parses. If that cell is already active, its
    /// change handler is run by hand, because Set would not report a change.
    /// </summary>
    private void HomeViewOnEnable()
    {
        // 初始化置于中心的展示区域
        int areaKey = Game.RandomRange(1, 16);
        if (_lastCreationInfoMap.TryGetValue("TaiwuVillageStateTemplateId", out string templateValueStr) && int.TryParse(templateValueStr, out int value))
            areaKey = value;
        CToggleGroup toggleGroup = CGet<Refers>("HomeView").CGet<CToggleGroup>("MapCells");
        CToggle curToggle = toggleGroup.GetActive();
        if (curToggle.Key == areaKey)
            toggleGroup.OnActiveToggleChange(curToggle, null);
        else
            toggleGroup.Set(areaKey);

        var centerChildPos = toggleGroup.GetActive().transform.localPosition;
        var content = curToggle.transform.parent.parent as RectTransform;
        // Centers the chosen cell by moving the scroll content to the negative of the cell's local
        // position times the content's scale. For example, a cell at (200, -80, 0) with scale 1
        // puts the content at (-200, 80, 0).
        content.localPosition = new Vector3(-(centerChildPos.x * content.localScale.x), -(centerChildPos.y * content.localScale.y), -(centerChildPos.z * content.localScale.z));

        // 初始化左上角区域类型
        areaKey = CGet<Refers>("HomeView").CGet<CToggleGroup>("HomeTypSelect").GetActive().Key;
        // The home type is then restored from the saved "TaiwuVillageLandFormType", again running
        // the handler by hand when the key is already active.
        if (_lastCreationInfoMap.TryGetValue("TaiwuVillageLandFormType", out templateValueStr) && int.TryParse(templateValueStr, out value))
            areaKey = value;
        CToggleGroup homeTypeToggle = CGet<Refers>("HomeView").CGet<CToggleGroup>("HomeTypSelect");
        CToggle curToggle1 = homeTypeToggle.GetActive();
        if (curToggle1.Key == areaKey)
            homeTypeToggle.OnActiveToggleChange(curToggle1, null);
        else
            homeTypeToggle.Set(areaKey);
    }
    #endregion

    #region AbilityView
    /// <summary>
    /// Labels for an ability's prerequisite level, indexed by PrerequisiteCost from 0 to 6.
    /// </summary>
    private readonly string[] _abilityLevelTexts = new string[] { "◇", "◆", "◆◆", "◆\n◆◆", "◆◆\n◆◆", "◆◆\n◆◆◆", "◆◆◆\n◆◆◆" };
    readonly string _canSelectColor = "312B28";
    [Header("AbilityView")]
    List<ProtagonistFeatureItem> _allAbilityData;
    List<ProtagonistFeatureItem> _selectedAbilities;
    List<ProtagonistFeatureItem> _canSelectFamilyAbilities;
    List<ProtagonistFeatureItem> _canSelectWealthAbilities;
    List<ProtagonistFeatureItem> _canSelectSkillAbilities;
    int[] _selectedPoints;
    /// <summary>
    /// Loads every ProtagonistFeature template once and binds the four scroll views to their render
    /// callbacks. The three pickable lists and the selected list are filled later by UpdateData.
    /// </summary>
    private void AbilityViewAwake()
    {
        _allAbilityData = new List<ProtagonistFeatureItem>();
        _selectedAbilities = new List<ProtagonistFeatureItem>();
        _canSelectFamilyAbilities = new List<ProtagonistFeatureItem>();
        _canSelectWealthAbilities = new List<ProtagonistFeatureItem>();
        _canSelectSkillAbilities = new List<ProtagonistFeatureItem>();
        // 初始化所有天赋
        List<short>keys = ProtagonistFeature.Instance.GetAllKeys();
        foreach(var key in keys)
        {
            int index = key;
            _allAbilityData.Add(ProtagonistFeature.Instance[index]);
        }
        Refers abilityViewRefers = CGet<Refers>("AbilityView");
        abilityViewRefers.CGet<InfinityScroll>("FamilyAbilityView").OnItemRender = OnFamilyItemRender;
        abilityViewRefers.CGet<InfinityScroll>("WealthAbilityView").OnItemRender = OnWealthItemRender;
        abilityViewRefers.CGet<InfinityScroll>("SkillAbilityView").OnItemRender = OnSkillItemRender;
        abilityViewRefers.CGet<InfinityScroll>("ChooseAbilityView").OnItemRender = OnSelectedItemRender;
    }

    /// <summary>
    /// Restores the saved selection from the "|" separated template ids. For example, "12|30"
    /// selects features 12 and 30. The saved selection is taken as is, and UpdateData then rebuilds
    /// the lists and points from it.
    /// </summary>
    private void AbilityViewOnEnable()
    {
        _selectedPoints = new int[4];
        _selectedAbilities.Clear();
        if (_lastCreationInfoMap.TryGetValue("ProtagonistFeatureIds", out string abilityIdStr) && !abilityIdStr.IsNullOrEmpty())
        {
            var abilityIds = abilityIdStr.Split('|');
            if (abilityIds.Length != 0)
            {
                _selectedAbilities.AddRange(abilityIds.ChangeArrType(idStr => Config.ProtagonistFeature.Instance[int.Parse(idStr)]));
            }
        }

        UpdateData();
        UpdateScrolls();
    }

    private void ClearAbilityData()
    {
        _selectedAbilities.Clear();
        UpdateData();
        UpdateScrolls();
    }

    /// <summary>
    /// Rebuilds the three pickable lists from every feature not already selected, sorts the
    /// selected list by Type, then PrerequisiteCost, then Cost, and recomputes the points. The
    /// scrolls must then be refreshed with UpdateScrolls.
    /// </summary>
    private void UpdateData()
    {
        _canSelectFamilyAbilities.Clear();
        _canSelectWealthAbilities.Clear();
        _canSelectSkillAbilities.Clear();
        foreach (var item in _allAbilityData)
        {
            if (_selectedAbilities.Contains(item)) continue;
            if(item.Type == 0) _canSelectFamilyAbilities.Add(item);
            if(item.Type == 1) _canSelectWealthAbilities.Add(item);
            if(item.Type == 2) _canSelectSkillAbilities.Add(item);
        }
        // 排序，不会影响存档逻辑排序
        _selectedAbilities.Sort((left, right) =>
        {
            if(left.Type == right.Type){
                if(left.PrerequisiteCost == right.PrerequisiteCost) return left.Cost - right.Cost;
                else return left.PrerequisiteCost - right.PrerequisiteCost;
            }
            else return left.Type - right.Type;
        });
        UpdatePoints();
    }

    private void UpdateScrolls()
    {
        Refers abilityViewRefers = CGet<Refers>("AbilityView");
        abilityViewRefers.CGet<InfinityScroll>("FamilyAbilityView").UpdateData(_canSelectFamilyAbilities.Count);
        abilityViewRefers.CGet<InfinityScroll>("WealthAbilityView").UpdateData(_canSelectWealthAbilities.Count);
        abilityViewRefers.CGet<InfinityScroll>("SkillAbilityView").UpdateData(_canSelectSkillAbilities.Count);
        abilityViewRefers.CGet<InfinityScroll>("ChooseAbilityView").UpdateData(_selectedAbilities.Count);
    }

    /// <summary>
    /// Sums each selected feature's Cost into its type slot. For example, family costs 2 and 1 with
    /// a wealth cost of 3 give {3, 3, 0, 6}, leaving 4 of the 10 points.
    /// </summary>
    private void UpdatePoints()
    {
        _selectedPoints = new int[4];
        foreach (var item in _selectedAbilities)
        {
            _selectedPoints[item.Type] += item.Cost;
        }
        Refers abilityViewRefers = CGet<Refers>("AbilityView");
        abilityViewRefers.CGet<TextMeshProUGUI>("FamilyPText").text = "(" + _selectedPoints[0].ToString() + ")";
        abilityViewRefers.CGet<TextMeshProUGUI>("WealthPText").text = "(" + _selectedPoints[1].ToString() + ")"; 
        abilityViewRefers.CGet<TextMeshProUGUI>("SkillPText").text = "(" + _selectedPoints[2].ToString() + ")";

        abilityViewRefers.CGet<TextMeshProUGUI>("FamilyPToggleText").text = _selectedPoints[0].ToString();
        abilityViewRefers.CGet<TextMeshProUGUI>("WealthPToggleText").text = _selectedPoints[1].ToString(); 
        abilityViewRefers.CGet<TextMeshProUGUI>("SkillPToggleText").text = _selectedPoints[2].ToString();

        // Each type bar fills in proportion to a 10-point budget, so 3 family points fill 0.3 of
        // the family bar.
        abilityViewRefers.CGet<CImage>("FamilyBar").fillAmount = _selectedPoints[0] / 10f;
        abilityViewRefers.CGet<CImage>("WealthBar").fillAmount = _selectedPoints[1] / 10f;
        abilityViewRefers.CGet<CImage>("SkillBar").fillAmount = _selectedPoints[2] / 10f;

        _selectedPoints[3] = _selectedPoints[0] + _selectedPoints[1] + _selectedPoints[2];
        abilityViewRefers.CGet<TextMeshProUGUI>("AbilityPText").text = "(" + LocalStringManager.Get("LK_Setting_Rest") + Mathf.Max(0, 10 - _selectedPoints[3]).ToString() + ")";

        abilityViewRefers.CGet<CButton>("ClearAbility").interactable = _selectedPoints[3] > 0;
        RectTransform pointTransform = abilityViewRefers.CGet<RectTransform>("LeftPoints");
        for (int i = 0; i < pointTransform.childCount; i++)
        {
            CImage img = pointTransform.GetChild(i).GetComponentInChildren<CImage>();
            // The first total-points dots in "LeftPoints" use the spent sprite and the rest use
            // the empty one.
            if (i < _selectedPoints[3])
            {
                img.SetSprite("newgame_zizhi_dianshu_1");
            }
            else
            {
                img.SetSprite("newgame_zizhi_dianshu_0");
            }
        }
    }

    private void OnFamilyItemRender(int index, Refers refers)
    {
        OnCellItemRender(_canSelectFamilyAbilities[index], refers);
    }

    private void OnWealthItemRender(int index, Refers refers)
    {
        OnCellItemRender(_canSelectWealthAbilities[index], refers);
    }

    private void OnSkillItemRender(int index, Refers refers)
    {
        OnCellItemRender(_canSelectSkillAbilities[index], refers);
    }

    private void OnSelectedItemRender(int index, Refers refers)
    {
        OnCellItemRender(_selectedAbilities[index], refers, true);
    }

    /// <summary>
    /// Draws one feature cell and rebinds its button and tooltip. The cells are recycled by
    /// InfinityScroll, so each call replaces the previous click listener and pointer-enter listener
    /// instead of adding to them.
    /// </summary>
    private void OnCellItemRender(Config.ProtagonistFeatureItem data, Refers refers, bool selectedItem = false)
    {
        refers.CGet<TextMeshProUGUI>("AbilityName").text = data.Name;
        refers.CGet<TextMeshProUGUI>("AbilityPText").text = $"-{data.Cost}";
        refers.CGet<TextMeshProUGUI>("AbilityPLevelText").text = _abilityLevelTexts[data.PrerequisiteCost];

        // Per-type grade color index and localized type-name key: type 0 uses 3 and 82, type 1
        // uses 6 and 83, and type 2 uses 5 and 84.
        int pointColorKey = 3;
        ushort abilityTypeKey = 82;
        if (data.Type == 1)
        {
            pointColorKey = 6;
            abilityTypeKey = 83;
        }
        else if (data.Type == 2)
        {
            pointColorKey = 5;
            abilityTypeKey = 84;
        }

        refers.CGet<CImage>("DotLight").enabled = selectedItem;
        refers.CGet<CImage>("Back").SetSprite($"newgame_zizhi_texingdi_{data.Type}_0");
        refers.CGet<CImage>("Hover").SetSprite($"newgame_zizhi_texingdi_{data.Type}_1");
        refers.CGet<CImage>("Disabled").SetSprite($"newgame_zizhi_texingdi_{data.Type}_2");

        refers.CGet<TextMeshProUGUI>("AbilityPLevelText").color = Colors.Instance.GradeColors[pointColorKey];
        
        // A feature can be picked when its type already holds at least its PrerequisiteCost and
        // its Cost fits the remaining budget. For example, with family 3, wealth 2 and skill 0 (5
        // remaining), a skill feature costing 4 with prerequisite 0 is valid, but one with
        // prerequisite 2 is not. Already selected features stay clickable so they can be removed.
        bool validPoint = data.PrerequisiteCost <= _selectedPoints[data.Type] && !(data.Cost > 10 - _selectedPoints[3]);
        if (_selectedAbilities.Contains(data)) validPoint = true;
        RectTransform pointTransform = refers.CGet<RectTransform>("Points");
        for (int i = 0; i < pointTransform.childCount; i++)
        {
            CImage img = pointTransform.GetChild(i).GetComponentInChildren<CImage>();
            img.SetAlpha(1);
            // The first Cost dots use the type's colored sprite when the feature is valid and the
            // plain sprite otherwise. The remaining dots are drawn half transparent.
            if (i < data.Cost)
            {
                // 如果当前不能选，显示为红色
                if (validPoint)
                    img.SetSprite($"newgame_zizhi_dianshu_{2 + data.Type}");
                else
                {
                    img.SetSprite("newgame_zizhi_dianshu_1");
                }
            }
            else
            {
                img.SetAlpha(0.5f);
                img.SetSprite("newgame_zizhi_dianshu_1");
            }
        }

        CButton button = refers.CGet<CButton>("AbilityCellBtn");
        button.interactable = validPoint;
        MouseTipDisplayer mouseTip = refers.CGet<MouseTipDisplayer>("MouseTip");
        PointerTrigger trigger = refers.CGet<PointerTrigger>("PointerTrigger");
        // Earlier enter listeners are removed because the same cell may have shown another
        // feature.
        trigger.EnterEvent.RemoveAllListeners();
        string pointColorString = Extentions.ColorToHexString(Colors.Instance.GradeColors[pointColorKey], "#");
        string abilityTypeString = LocalStringManager.Get(abilityTypeKey);
        // The tooltip text is rebuilt on each pointer enter because the point totals change as
        // features are picked. The prerequisite part is red when it is unmet, and the cost part is
        // red when it does not fit the remaining points, unless the feature is already selected.
        UnityAction updateMouseTip = () =>
        {
            string hg = Extentions.ColorToHexString(Color.red, "#");
            int curPoints = _selectedPoints[data.Type];
            int remainPoints = 10 - _selectedPoints[3];
            bool validPoint = data.PrerequisiteCost <= curPoints || selectedItem;
            if (validPoint)
                hg = pointColorString;
            string colorString = Extentions.ColorToHexString(Color.red, "#");
            if (remainPoints >= data.Cost || selectedItem)
                colorString = Extentions.ColorToHexString(Colors.Instance.GradeColors[1], "#");
            string detailMass = LocalStringManager.GetFormat("LK_Ability_Detail", colorString, data.Cost,
                pointColorString, abilityTypeString, hg, validPoint ? data.PrerequisiteCost : curPoints, data.PrerequisiteCost) + data.Desc;
            mouseTip.PresetParam = new string[]{data.Name, detailMass.ToString()};
        };
        updateMouseTip();

        // Clicking toggles the feature in or out, then shows the tooltip and hides it again if the
        // cell is still active.
        Action action = () => { 
            OnAbilityClick(data);
            mouseTip.ShowTips();
            if (refers.gameObject.activeSelf) mouseTip.HideTips();
        };
        button.ClearAndAddListener(action);
        trigger.EnterEvent.AddListener(updateMouseTip);
    }

    /// <summary>
    /// Removes an already selected feature, or adds one if its prerequisite and cost checks pass,
    /// the same checks used to enable the cell. The selection is then checked again, since a
    /// removal can leave other features without their prerequisite.
    /// </summary>
    private void OnAbilityClick(Config.ProtagonistFeatureItem data)
    {
        // 逻辑是已经选择的天赋选择后不再排序问题
        if (_selectedAbilities.Contains(data))
            _selectedAbilities.Remove(data);
        else
        {
            if (data.PrerequisiteCost > _selectedPoints[data.Type] || data.Cost > 10 - _selectedPoints[3])
                return;
            _selectedAbilities.Add(data);
        }

        // One pass in list order adds up points per type and drops every feature whose
        // prerequisite exceeds the points counted before it. For example, family A (cost 2,
        // prerequisite 0) and family B (cost 1, prerequisite 2): after removing A, B finds 0
        // family points and is dropped too.
        int[] curPoints = new int[]{0,0,0};
        var unCompliantAbilities = new List<ProtagonistFeatureItem>();
        for(int i=0,c = _selectedAbilities.Count;i<c;i++){
            ProtagonistFeatureItem ability = _selectedAbilities[i];
            if(ability.PrerequisiteCost > curPoints[ability.Type])
            {
                unCompliantAbilities.Add(ability);
            }
            else
            {
                curPoints[ability.Type] += ability.Cost;
            }
        }
        unCompliantAbilities.ForEach((e)=>_selectedAbilities.Remove(e));

        UpdateData();
        UpdateScrolls();
    }
    #endregion

    #region SettingView
    /// <summary>
    /// The eight per-setting toggle groups SetValueHolder1 to SetValueHolder8, kept in order so
    /// index i matches holder i+1.
    /// </summary>
    private CToggleGroup[] _worldSettings;
    [Header("SettingView")]
    private readonly string[] _hardLevelKeys = new string[]
    {
        "UI_NewGame_HardLevel_1",
        "UI_NewGame_HardLevel_2",
        "UI_NewGame_HardLevel_3",
        "UI_NewGame_HardLevel_4",
        "UI_NewGame_CustomDifficulty"
    };

    /// <summary>
    /// Row i-1 holds the option key SetValueHolder i takes at each preset difficulty 0 to 3. For
    /// example, difficulty 2 sets holder 1 to 1, holder 2 to 1 and holder 3 to 2. Difficulty 4 is
    /// custom and reads no row.
    /// </summary>
    private readonly int[][] _hardLevelPresets = new int[][]
    {
        new int[]{1, 1, 1, 1},
        new int[]{0, 0, 1, 2},
        new int[]{0, 1, 2, 3},
        new int[]{0, 1, 2, 3},
        new int[]{0, 1, 2, 3},
        new int[]{1, 1, 0, 0},
        new int[]{0, 0, 1, 1},
        new int[]{0, 1, 2, 3},
    };

    private void SettingViewAwake()
    {

    }

    /// <summary>
    /// Binds the difficulty group, then restores the saved difficulty. For custom difficulty (4),
    /// each holder's saved choice is restored and the holder is left editable. For a preset, each
    /// holder is locked and set from _hardLevelPresets, with level 0 when nothing was saved.
    /// </summary>
    private void SettingViewStart()
    {
        Refers settingView = CGet<Refers>("SettingView");
        // 设置『难度』ToggleGroup和单独设置的ToggleGroup
        CToggleGroup toggleGroup = settingView.CGet<CToggleGroup>("SetDifficultyHolder");
        toggleGroup.InitPreOnToggle();
        toggleGroup.OnActiveToggleChange = (CToggle newToggle, CToggle preToggle) =>
        {
            OnOverallDifficultyChange();
        };

        _worldSettings = new CToggleGroup[8];
        for (int i = 0; i < 8; i++)
        {
            _worldSettings[i] = settingView.CGet<CToggleGroup>(string.Concat("SetValueHolder", i + 1));
            _worldSettings[i].InitPreOnToggle();
        }

        int createLevel = 0;
        // createLevel keeps 0 when the key is missing. When parsing fails, int.TryParse also sets
        // it to 0, so the preset branch below uses level 0.
        if (_lastCreationInfoMap.TryGetValue("OverallDifficulty", out string creationValStr) && int.TryParse(creationValStr, out createLevel))
        {
            settingView.CGet<CToggleGroup>("SetDifficultyHolder").Set(createLevel);
        }

        // 如果是自定义难度,先设置难度再设置单体
        if (createLevel == 4)
        {
            // Each setting is restored only when its key exists and parses. The holder is made
            // interactable either way, since custom difficulty lets the player change every
            // setting.
            bool success = _lastCreationInfoMap.TryGetValue("CharacterLifespanType", out string setValStr);
            if (success && int.TryParse(setValStr, out int value)) _worldSettings[0].Set(value);
            _worldSettings[0].SetInteractable(true);

            success = _lastCreationInfoMap.TryGetValue("CombatDifficulty", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[1].Set(value);
            _worldSettings[1].SetInteractable(true);

            success = _lastCreationInfoMap.TryGetValue("HereticsAmountType", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[2].Set(value);
            _worldSettings[2].SetInteractable(true);

            success = _lastCreationInfoMap.TryGetValue("BossInvasionSpeedType", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[3].Set(value);
            _worldSettings[3].SetInteractable(true);

            success = _lastCreationInfoMap.TryGetValue("WorldResourceAmountType", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[4].Set(value);
            _worldSettings[4].SetInteractable(true);

            success = _lastCreationInfoMap.TryGetValue("RestrictOptionsBehaviorType", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[5].Set(value);
            _worldSettings[5].SetInteractable(true);

            // 选项的Key和值互补
            success = _lastCreationInfoMap.TryGetValue("AllowRandomTaiwuHeir", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[6].Set(value);
            _worldSettings[6].SetInteractable(true);

            success = _lastCreationInfoMap.TryGetValue("WorldPopulation", out setValStr);
            if (success && int.TryParse(setValStr, out value)) _worldSettings[7].Set(value);
            _worldSettings[7].SetInteractable(true);
        }
        else
        {
            // Every option of each holder is made non-interactive before the preset key is set, so
            // a preset difficulty cannot be edited one setting at a time.
            for (int i = 1; i <= 8; i++)
            {
                CToggleGroup valueGroup = settingView.CGet<CToggleGroup>(string.Concat("SetValueHolder", i));
                for (int j = 0; j < valueGroup.Count(); j++)
                {
                    valueGroup.SetInteractable(false, j);
                }
                valueGroup.Set(_hardLevelPresets[i - 1][createLevel]);
            }

        }
    }

    private void SettingViewOnDisable()
    {
        CGet<CButton>("BtnStartNewGame").interactable = true;
    }

    /// <summary>
    /// Updates the difficulty label and, for every holder, either unlocks all options (custom, key
    /// 4) or locks them and applies the preset for the chosen level.
    /// </summary>
    private void OnOverallDifficultyChange()
    {
        Refers settingView = CGet<Refers>("SettingView");
        CToggleGroup toggleGroup = settingView.CGet<CToggleGroup>("SetDifficultyHolder");
        int newPresetLevel = toggleGroup.GetActive().Key;
        settingView.CGet<TextMeshProUGUI>("SettingLevelText").text = LocalStringManager.Get(_hardLevelKeys[newPresetLevel]);
        for (int i = 1; i <= 8; i++)
        {
            CToggleGroup t = settingView.CGet<CToggleGroup>($"SetValueHolder{i}");
            for (int j = 0; j < t.Count(); j++)
            {
                t.SetInteractable(newPresetLevel == 4);
                // In custom mode, option 3 of SetValueHolder2 stays non-interactive even though
                // the rest of the group is unlocked.
                if(i == 2 && j == 3 && newPresetLevel == 4){
                    t.Get(3).interactable = false;
                }
            }
            // 自定义情况
            if (newPresetLevel == 4) continue;
            // Custom mode skipped this, so the player's current choices stay when switching to
            // custom.
            t.Set(_hardLevelPresets[i - 1][newPresetLevel]);
        }
    }

    /// <summary>
    /// Validates and then starts. In new-character mode, empty or invalid-character names stop with
    /// an error dialog. Spending more than 10 points is an error, fewer than 10 asks for
    /// confirmation, and exactly 10 starts at once.
    /// </summary>
    private void OnStartNewGame(CButton btnEnter)
    {
        if (!_useInscribedChar)
        {
        string surname = CGet<Refers>("NameView").CGet<TMP_InputField>("SurnameInputField").text;
        string name = CGet<Refers>("NameView").CGet<TMP_InputField>("NameInputField").text;
        if (string.IsNullOrEmpty(surname) || string.IsNullOrEmpty(name))
        {
            DialogCmd confirmCmd = new DialogCmd()
            {
                Title = LocalStringManager.Get(2338),
                Content= LocalStringManager.Get(166), //"【预设姓名】不得全部为空！",
                MouseRightCancel = true,
                Type = 2,
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", confirmCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
            return;
            }

            if (NameCenter.HasInvalidCharForName(surname) || NameCenter.HasInvalidCharForName(name))
            {
                DialogCmd confirmCmd = new DialogCmd()
                {
                    Title = LocalStringManager.Get(2338),
                    Content = LocalStringManager.Get(167),
                    MouseRightCancel = true,
                    Type = 2
                };
                UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", confirmCmd));
                UIManager.Instance.ShowUI(UIElement.Dialog);
                return;
            }
        }

        // 可获得天赋点判断
        if(_selectedPoints[3] > 10)
        {
            // This branch only shows the dialog; the game is not started.
            DialogCmd confirmCmd = new DialogCmd()
            {
                Title = LocalStringManager.Get(2338),
                Content= LocalStringManager.Get(169), // "可获得天赋点为10点，请修正。",
                Type = 2,
                MouseRightCancel = true
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", confirmCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else if(_selectedPoints[3] < 10)
        {
            // The start runs only from the dialog's Yes callback. The button is disabled first so
            // a second click cannot start another world.
            DialogCmd confirmCmd = new DialogCmd()
            {
                Title = LocalStringManager.Get(2338),
                Content= LocalStringManager.Get(168), // "可获得天赋点未投入满10点，如果现在开始游戏那么这些点将被浪费掉，确定如此开始游戏吗？",
                Type = 1,
                MouseRightCancel = true,
                Yes = ()=>{
                    btnEnter.interactable = false;
                    DoStartNewGame();
                }
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", confirmCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else{
            // The button is disabled before starting, so it cannot be clicked again while creation
            // runs.
            btnEnter.interactable = false;
            DoStartNewGame();
        }
    }

    /// <summary>
    /// Gathers every choice into a WorldCreationInfo and a ProtagonistCreationInfo, recording each
    /// value in creationInfoMap under the key the views read back on the next visit. It sends the
    /// world-creation call, switches to the loading state, sends the protagonist-creation call,
    /// saves the world and writes the choices file.
    /// </summary>
    private void DoStartNewGame()
    {
        Game.ClockAndLogInfo("UI_NewGame.DoStartNewGame begin", true);
        Refers settingView = CGet<Refers>("SettingView");
        Refers nameView = CGet<Refers>("NameView");
        Refers faceView = CGet<Refers>("FaceView");
        Refers homeView = CGet<Refers>("HomeView");
        // The names come from the display labels, which onEndEdit and the random-name result keep
        // equal to the input fields. In inscribed mode the inscribed character's names are used
        // instead.
        string surname = CGet<Refers>("NameView").CGet<TextMeshProUGUI>("Surname").text;
        string name = CGet<Refers>("NameView").CGet<TextMeshProUGUI>("Name").text;
        // Records this world slot as the last one entered and marks that a save has been made.
        SingletonObject.getInstance<GlobalSettings>().LastEnterWorldIndex = _dataIndex;
        SingletonObject.getInstance<GlobalSettings>().HaveDoneSave = true;

        Dictionary<string, string> creationInfoMap = new Dictionary<string, string>();

        // 玩家开始世界数据
        WorldCreationInfo worldCreationInfo = new WorldCreationInfo
        {
            WorldPopulationType = 0,
        };

        // The setting values are the active option keys of SetValueHolder1 to SetValueHolder8,
        // cast to byte for the creation info and saved as strings. SettingViewStart reads them
        // back with the same key names.
        byte CharacterLifespanType = (byte)settingView.CGet<CToggleGroup>("SetValueHolder1").GetActive().Key;//寿元
        worldCreationInfo.CharacterLifespanType = CharacterLifespanType;
        creationInfoMap.Add("CharacterLifespanType", CharacterLifespanType.ToString());

        byte CombatDifficulty = (byte)settingView.CGet<CToggleGroup>("SetValueHolder2").GetActive().Key;//战斗难度
        worldCreationInfo.CombatDifficulty = CombatDifficulty;
        creationInfoMap.Add("CombatDifficulty", CombatDifficulty.ToString());

        byte HereticsAmountType = (byte)settingView.CGet<CToggleGroup>("SetValueHolder3").GetActive().Key;//邪魔生成率
        worldCreationInfo.HereticsAmountType = HereticsAmountType;
        creationInfoMap.Add("HereticsAmountType", HereticsAmountType.ToString());

        byte BossInvasionSpeedType = (byte)settingView.CGet<CToggleGroup>("SetValueHolder4").GetActive().Key;//入侵强度
        worldCreationInfo.BossInvasionSpeedType = BossInvasionSpeedType;
        creationInfoMap.Add("BossInvasionSpeedType", BossInvasionSpeedType.ToString());

        byte WorldResourceAmountType = (byte)settingView.CGet<CToggleGroup>("SetValueHolder5").GetActive().Key;//原料出现率
        worldCreationInfo.WorldResourceAmountType = WorldResourceAmountType;
        creationInfoMap.Add("WorldResourceAmountType", WorldResourceAmountType.ToString());

        // The flag is true when option key 0 is chosen, and the saved value, 0 for true, 1
        // otherwise, equals the key, so SettingViewStart can set the group straight from it.
        bool RestrictOptionsBehaviorType = settingView.CGet<CToggleGroup>("SetValueHolder6").GetActive().Key == 0;//拒绝修改作弊选项?
        worldCreationInfo.RestrictOptionsBehaviorType = RestrictOptionsBehaviorType;
        creationInfoMap.Add("RestrictOptionsBehaviorType", (RestrictOptionsBehaviorType ? 0 : 1).ToString());

        bool AllowRandomTaiwuHeir = settingView.CGet<CToggleGroup>("SetValueHolder7").GetActive().Key == 0;//随机后继者
        worldCreationInfo.AllowRandomTaiwuHeir = AllowRandomTaiwuHeir;
        // Saved as the option's key (0 when allowed), which SettingViewStart sets the group with.
        creationInfoMap.Add("AllowRandomTaiwuHeir", (AllowRandomTaiwuHeir ? 0 : 1).ToString());
        int populationValue = settingView.CGet<CToggleGroup>("SetValueHolder8").GetActive().Key;//世界人口
        worldCreationInfo.WorldPopulationType = (byte)populationValue;
        creationInfoMap.Add("WorldPopulation", populationValue.ToString());

        int hardLevel = settingView.CGet<CToggleGroup>("SetDifficultyHolder").GetActive().Key;//难度
        creationInfoMap.Add("OverallDifficulty", hardLevel.ToString());
        // 区域
        worldCreationInfo.TaiwuVillageStateTemplateId = (sbyte)homeView.CGet<CToggleGroup>("MapCells").GetActive().Key;
        creationInfoMap.Add("TaiwuVillageStateTemplateId", worldCreationInfo.TaiwuVillageStateTemplateId.ToString());
        worldCreationInfo.TaiwuVillageLandFormType = (sbyte)homeView.CGet<CToggleGroup>("HomeTypSelect").GetActive().Key;
        creationInfoMap.Add("TaiwuVillageLandFormType", worldCreationInfo.TaiwuVillageLandFormType.ToString());

        // World domain method 0 receives the world settings first; the protagonist-creation call
        // is sent after the state change below.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.World, 0, worldCreationInfo);

        // 太吾角色数据
        var protagonistCreationInfo = new ProtagonistCreationInfo();
        // Each protagonist field takes the inscribed character's value in inscribed mode and the
        // screen's own input otherwise. Age in inscribed mode comes from _inscribeCharAge, the
        // inscription view's age slider.
        protagonistCreationInfo.Surname = _useInscribedChar ? InscribedCharData.Surname : surname;
        creationInfoMap.Add("Surname", protagonistCreationInfo.Surname);
        protagonistCreationInfo.GivenName = _useInscribedChar ? InscribedCharData.GivenName : name;
        creationInfoMap.Add("GivenName", protagonistCreationInfo.GivenName);
        protagonistCreationInfo.Morality = 
            _useInscribedChar ? InscribedCharData.Morality : (short) nameView.CGet<CSlider>("GoodnessSlider").value;
        creationInfoMap.Add("Morality", protagonistCreationInfo.Morality.ToString());
        protagonistCreationInfo.Gender = _useInscribedChar ? InscribedCharData.Gender : _gender;
        creationInfoMap.Add("Gender", protagonistCreationInfo.Gender.ToString());
        short age = (short)faceView.CGet<CSlider>("AgeSlider").value;
        protagonistCreationInfo.Age = _useInscribedChar ? _inscribeCharAge : age;
        // In inscription mode the inscribed character's age is saved under its own key, so the Age
        // entry from a new-character run is not overwritten.
        if (_useInscribedChar)
            creationInfoMap.Add("InscribedCharAge", _inscribeCharAge.ToString());
        else
            creationInfoMap.Add("Age", age.ToString());
        protagonistCreationInfo.BirthMonth = _useInscribedChar ? InscribedCharData.BirthMonth : (sbyte) faceView.CGet<CSlider>("BirthdaySlider").value;
        creationInfoMap.Add("BirthMonth", protagonistCreationInfo.BirthMonth.ToString());
        protagonistCreationInfo.Avatar = _useInscribedChar ? _inscribeCharAvatarData : _avatarData;
        // The chosen avatar data (the inscribed one or the face view's) is formatted before being
        // used for the clothing lookup and for the save file.
        protagonistCreationInfo.Avatar.FormatDisabledElements();
        // Features are sent in the sorted selection order. They are saved only when at least one
        // is picked, so an empty selection leaves no "ProtagonistFeatureIds" key.
        protagonistCreationInfo.ProtagonistFeatureIds = _selectedAbilities.ConvertAll(e=>e.TemplateId);
        if (_selectedAbilities.Count > 0)
            creationInfoMap.Add("ProtagonistFeatureIds",string.Join<short>("|", protagonistCreationInfo.ProtagonistFeatureIds));
        protagonistCreationInfo.TaiwuVillageStateTemplateId = (sbyte)homeView.CGet<CToggleGroup>("MapCells").GetActive().Key;
        protagonistCreationInfo.InscribedChar = _useInscribedChar ? InscribedCharData : null;
        creationInfoMap.Add("UseInscribedChar", (_useInscribedChar ? 1 : 0).ToString());
        // The clothing template comes from the avatar's cloth display id, cast to byte.
        protagonistCreationInfo.ClothingTemplateId = ItemTemplateHelper.GetClothingTemplateIdByDisplayId((byte) protagonistCreationInfo.Avatar.ClothDisplayId);
        creationInfoMap.Add("ClothingTemplateId", protagonistCreationInfo.ClothingTemplateId.ToString());

        //通知Game.cs进入游戏加载画面
        Action onFinish = OnLoadFinish;
        // The loading state gets OnLoadFinish and OnLoadStart as callbacks. OnLoadFinish moves the
        // game into the in-game state.
        Game.Instance.ChangeGameState(EGameState.Loading,
            EasyPool.Get<ArgumentBox>().SetObject("OnLoadingFinish", onFinish)
                .SetObject("OnLoadingStart", new Action(OnLoadStart)));

        //发武侠创建消息
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, 0, protagonistCreationInfo);

        //保存输入内容
        GameDataBridge.GlobalOperations.SaveWorld();
        // The choices file is rewritten with the final avatar and creationInfoMap, and
        // TryInitFromSaveFile reads it on the next visit.
        string savePath = Path.Combine(Game.GetArchiveDirPath(), SaveFileName);
        AvatarDataSaveLoadHelper.Save(protagonistCreationInfo.Avatar, savePath, creationInfoMap);
        Game.ClockAndLogInfo("UI_NewGame.DoStartNewGame end");
    }

    /// <summary>
    /// Reports loading progress 50 with an animation time of 50 when loading starts.
    /// </summary>
    private void OnLoadStart()
    {
        GEvent.OnEvent(EEvents.LoadingProgress, EasyPool.Get<ArgumentBox>().Set("Progress", 50).Set("AniTime", 50f));
    }

    private void OnLoadFinish()
    {
        Game.ClockAndLogInfo("UI_NewGame.OnLoadFinish");
        Game.Instance.ChangeGameState(EGameState.InGame);
    }

    #endregion

    #region InscriptionView

    /// <summary>
    /// InscribedCharData is the picked inscribed character, or null when none is picked.
    /// _inscribeCharAvatarData is the working copy the adjust controller edits.
    /// _inscribeCharClothId remembers the last valid clothing display id so a later pick can reuse
    /// it.
    /// </summary>
    private InscribedCharacter InscribedCharData { set; get; }
    private bool _createSaveState = false;
    private AvatarAdjustController _inscribeCharAvatarAdjustController;
    private AvatarData _inscribeCharAvatarData;
    /// <summary>
    /// Being static, the inscribed age survives between instances of this screen. Awake raises it
    /// to at least 16 before use.
    /// </summary>
    private static short _inscribeCharAge;
    private short _inscribeCharClothId;
    /// <summary>
    /// Runs only when inscribed characters are allowed. It restores the mode and the inscribed age
    /// from the save file, limits the age slider to 16 through the configured maximum, sets up the
    /// adjust controller on the inscription avatars, and hooks age changes to the controller and
    /// the view refresh.
    /// </summary>
    private void InscriptionViewAwake()
    {
        if (!_canUseInscribedChar) return;
        _inscribeCharAge = (short)Mathf.Max(_inscribeCharAge, 16); // default age
        // The saved mode counts as inscribed only when its value parses to exactly 1, and the
        // restore happens only when inscribed characters are allowed.
        if(_lastCreationInfoMap.TryGetValue("UseInscribedChar", out string valueAStr)){
            _useInscribedChar = int.TryParse(valueAStr, out int valueA) && valueA == 1;
        }
        Debug.Log("Use Inscribed Char: " + _useInscribedChar);
        Refers inscriptionViewRefers = CGet<Refers>("InscriptionView");
        CSlider ageSlider = inscriptionViewRefers.CGet<CSlider>("AgeSlider");
        ageSlider.minValue = 16;
        ageSlider.maxValue = GlobalConfig.Instance.MaxAgeOfCreatingChar;
        inscriptionViewRefers.CGet<InfinityScroll>("FeatureScroll").OnItemRender = RenderFeature;

        if (_useInscribedChar)
        {
            if (_lastCreationInfoMap.TryGetValue("InscribedCharAge", out string age))
            {
                if (short.TryParse(age, out short ageVal))
                {
                    _inscribeCharAge = ageVal;
                    // The saved inscribed age is used only when that mode was last in use and the
                    // value parses as a short.
                    ageSlider.value = Mathf.Clamp(ageVal, 16, GlobalConfig.Instance.MaxAgeOfCreatingChar + 1);
                }
            }
        }
        inscriptionViewRefers.CGet<TextMeshProUGUI>("AgeText").text = LocalStringManager.GetFormat("LK_Age_Text", _inscribeCharAge);

        _inscribeCharAvatarAdjustController = inscriptionViewRefers.CGet<AvatarAdjustController>("AdjustController");
        _inscribeCharAvatarAdjustController.AvatarAdjustItemCloth.LockColorChoose = true;
        _inscribeCharAvatarAdjustController.AvatarAdjustItemCloth.gameObject.SetActive(true);


        Avatar[] avatarArray;
        avatarArray = new Avatar[2];
        avatarArray[1] = CGet<Refers>("InscriptionView").CGet<Avatar>("Avatar");
        avatarArray[1].gameObject.SetActive(false);
        avatarArray[0] = CGet<Refers>("InscriptionView").CGet<Avatar>("ToggleAvatar");
        // Index 0 of the avatar array is the small toggle avatar and index 1 the large one, which
        // is hidden here. The controller starts on the working avatar data, passed by ref, at the
        // current inscribed age.
        _inscribeCharAvatarAdjustController.Init(ref _inscribeCharAvatarData, 1, _inscribeCharAge, avatarArray, true, false);

        // Clothing changes made in the controller refresh the inscription view through this
        // listener.
        if (null != _inscribeCharAvatarAdjustController.AvatarAdjustItemCloth)
            _inscribeCharAvatarAdjustController.AvatarAdjustItemCloth.RegisterOnArgUpdateListener(RefreshInscriptionView);


        ageSlider.onValueChanged.AddListener((age) =>
        {
            _inscribeCharAge = (short)age;
            _inscribeCharAvatarAdjustController.SetAge(_inscribeCharAge);
            RefreshInscriptionView();
        });
    }

    /// <summary>
    /// Sets the age slider from the static inscribed age and subscribes to inscription removal.
    /// OnDisable unsubscribes, so the handler is only active while the screen is enabled.
    /// </summary>
    private void InscriptionViewOnEnable()
    {
        CGet<Refers>("InscriptionView").CGet<CSlider>("AgeSlider").value = _inscribeCharAge;
        GEvent.Add(EEvents.InscriptionCharacterRemove, OnInscribedCharDelete);
    }

    private void InscriptionViewOnDisable()
    {
        GEvent.Remove(EEvents.InscriptionCharacterRemove, OnInscribedCharDelete);
    }

    /// <summary>
    /// Feature cells are recycled. The FeatureItem kept in refers.UserObject is created on first
    /// use and refreshed with the new feature id after that.
    /// </summary>
    private void RenderFeature(int idx, Refers refers)
    {
        short featureId = InscribedCharData.FeatureIds[idx];
        FeatureItem item = refers.UserObject as FeatureItem;
        if (item == null)
        {
            item = new FeatureItem(refers, featureId);
            refers.UserObject = item;
        }
        else
            item.Refresh(featureId);
    }
    #region 显示已铭刻角色

    /// <summary>
    /// Puts the inscription view in its no-character state: the avatar is hidden, the select button
    /// shown, both gender toggles cleared, the age slider locked, every stat shown as "-", and the
    /// page toggles locked until a character is picked.
    /// </summary>
    private void ResetInscribedViewToEmpty()
    {
        Refers inscriptionViewRefers = CGet<Refers>("InscriptionView");
        CSlider ageSlider = inscriptionViewRefers.CGet<CSlider>("AgeSlider");
        inscriptionViewRefers.CGet<Avatar>("Avatar").gameObject.SetActive(false);
        inscriptionViewRefers.CGet<GameObject>("Btn_SelectInscribedChar").SetActive(true);
        inscriptionViewRefers.CGet<GameObject>("Btn_ChangeInscribedChar").SetActive(false);
        inscriptionViewRefers.CGet<CToggle>("MaleToggle").isOn = false;
        inscriptionViewRefers.CGet<CToggle>("FemaleToggle").isOn = false;

        ageSlider.maxValue = GlobalConfig.Instance.MaxAgeOfCreatingChar;
        ageSlider.interactable = false;
        inscriptionViewRefers.CGet<TextMeshProUGUI>("AgeText").text = LocalStringManager.GetFormat("LK_Age_Text", ageSlider.value);
        inscriptionViewRefers.CGet<TextMeshProUGUI>("BirthdayText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("NameText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("CharmText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("StrengthText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("VitalityText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("DexterityText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("EnergyText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("IntelligenceText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("ConcentrationText").text = "-";
        inscriptionViewRefers.CGet<TextMeshProUGUI>("BehaviourTypeText").text = "-";
        inscriptionViewRefers.CGet<CImage>("BehaviourTypeImg").SetSprite("");

        inscriptionViewRefers.CGet<InfinityScroll>("FeatureScroll").UpdateData(0);

        StringBuilder goodnessStringBuilder = new StringBuilder(1000);
        // Lists the first 16 life skill types and the first 14 combat skill types from config,
        // each as "·name -" on its own line.
        for (int i = 0; i < 16; i++)
        {
            goodnessStringBuilder.Append("·");
            goodnessStringBuilder.Append(Config.LifeSkillType.Instance[i].Name);
            goodnessStringBuilder.Append(" ");
            goodnessStringBuilder.Append("-");
            goodnessStringBuilder.Append("\n");
        }

        inscriptionViewRefers.CGet<TextMeshProUGUI>("LifeSkillInfoText").text = goodnessStringBuilder.ToString();
        goodnessStringBuilder.Clear();
        for (int i = 0; i < 14; i++)
        {
            goodnessStringBuilder.Append("·");
            goodnessStringBuilder.Append(Config.CombatSkillType.Instance[i].Name);
            goodnessStringBuilder.Append(" ");
            goodnessStringBuilder.Append("-");
            goodnessStringBuilder.Append("\n");
        }

        inscriptionViewRefers.CGet<TextMeshProUGUI>("CombatSkillInfoText").text = goodnessStringBuilder.ToString();

        this._inscribeCharAvatarAdjustController.gameObject.SetActive(false);
        inscriptionViewRefers.CGet<TextMeshProUGUI>("EmptyTips").text = LocalStringManager.Get("LK_Inscription_Tip"); // "铭刻可以记录角色的生平，下次重生时可以再次选择这个铭刻角色继续游玩。";
        inscriptionViewRefers.CGet<GameObject>("EmptyLine").SetActive(true);
        inscriptionViewRefers.CGet<GameObject>("Empty").SetActive(true);

        CGet<CButton>("BtnStartNewGame").GetComponent<DisableStyleRoot>().SetStyleEffect(true);
        SetToggleGroupLock(true);
    }

    /// <summary>
    /// With no picked character, resets the view to empty. Otherwise copies the character's avatar
    /// into the working data, makes sure the clothing can be used at creation, applies the data to
    /// the controller and refreshes the view.
    /// </summary>
    public void OnClickConfirmInscribedChar()
    {
        if (InscribedCharData == null)
        {
            ResetInscribedViewToEmpty();
            return;
        }
        _inscribeCharAvatarData.Copy(InscribedCharData.Avatar);
        _inscribeCharAvatarAdjustController.gameObject.SetActive(true);

        // 检查显示问题 v0.1.3改掉了囚犯套装,其他暂不知道原因
        bool valid = _inscribeCharAvatarData.ClothDisplayId > 0 && SingletonObject.getInstance<AvatarManager>()
            .GetAsset(_inscribeCharAvatarData.AvatarId, EAvatarElementsType.Cloth, _inscribeCharAvatarData.ClothDisplayId)
            .Config.CanCreate;
        // The character's own clothing is kept and remembered when its id is positive and the
        // avatar asset marks it as creatable. Failing that, the remembered _inscribeCharClothId is
        // tried under the same test.
        if (valid)
            _inscribeCharClothId = _inscribeCharAvatarData.ClothDisplayId;
        else
        {
            valid = _inscribeCharClothId > 0 && SingletonObject.getInstance<AvatarManager>()
                .GetAsset(_inscribeCharAvatarData.AvatarId, EAvatarElementsType.Cloth, _inscribeCharClothId)
                .Config.CanCreate;
        }

        // When neither id passes, a random cloth from the avatar group is chosen and remembered.
        // Otherwise the id that passed is used.
        if (!valid)
        {
            _inscribeCharAvatarData.ClothDisplayId = SingletonObject.getInstance<AvatarManager>().GetAvatarGroup(_inscribeCharAvatarData.AvatarId)
                .GetRandomCloth(Game.Random, true, false);
            _inscribeCharClothId = _inscribeCharAvatarData.ClothDisplayId;
        }
        else
            _inscribeCharAvatarData.ClothDisplayId = _inscribeCharClothId;

        _inscribeCharAvatarAdjustController.SetAvatarData(_inscribeCharAvatarData);

        RefreshInscriptionView();
    }

    /// <summary>
    /// Opens the inscription picker. The start button is hidden while the picker is open and shown
    /// again when the player confirms or the picker closes quickly. The current key is passed in so
    /// the picker can preselect the current character.
    /// </summary>
    public void OnClickOpenInscriptionWindow()
    {
        _inscribeCharClothId = _inscribeCharAvatarData.ClothDisplayId;
        // On confirm the picker passes the chosen key and character, which is null when "none" is
        // chosen. The controller is re-initialized on the character's own avatar, gender and age,
        // and the start button is enabled only when a character was chosen.
        UI_CheckInscription.OnConfirmClicked = (key, data) =>
        {
            _curKey = key;
            InscribedCharData = data;
            if (InscribedCharData != null)
            {
                Avatar[] avatarArray;
                avatarArray = new Avatar[2];
                avatarArray[1] = CGet<Refers>("InscriptionView").CGet<Avatar>("Avatar");
                avatarArray[1].gameObject.SetActive(false);
                avatarArray[0] = CGet<Refers>("InscriptionView").CGet<Avatar>("ToggleAvatar");
                // The controller is re-initialized with the chosen character's avatar data (by
                // ref), gender and current age, on the same two avatars as in
                // InscriptionViewAwake.
                _inscribeCharAvatarAdjustController.Init(ref InscribedCharData.Avatar, InscribedCharData.Gender, InscribedCharData.CurrAge, avatarArray, true, false);
            }
            CGet<CButton>("BtnStartNewGame").interactable = InscribedCharData != null;
            OnClickConfirmInscribedChar();
            CGet<CButton>("BtnStartNewGame").gameObject.SetActive(true);
            CGet<CButton>("BtnStartNewGame").GetComponent<DisableStyleRoot>().SetStyleEffect(InscribedCharData == null);
            Refers inscriptionViewRefers = CGet<Refers>("InscriptionView");
            inscriptionViewRefers.CGet<GameObject>("Empty").SetActive(InscribedCharData == null);
            if (InscribedCharData != null)
            {
                // Shows the chosen character's age, gender and birth-month element icon. The birth
                // month is also stored under "BitrhMonth" for the icon's tooltip, the same key the
                // face view uses.
                inscriptionViewRefers.CGet<TextMeshProUGUI>("ToggleAgeText").text = $"{InscribedCharData.CurrAge}岁";
                inscriptionViewRefers.CGet<TextMeshProUGUI>("GenderText").text = CommonUtils.GetGenderString(InscribedCharData.Gender);
                inscriptionViewRefers.CGet<CImage>("SexIcon").SetSprite(CommonUtils.GetGenderIcon(InscribedCharData.Gender));
                inscriptionViewRefers.CGet<CImage>("BirthIcon").SetSprite($"sp_icon_fiveelements_{Config.Month.Instance[InscribedCharData.BirthMonth].FiveElementsType}");
                MouseTipDisplayer BirthMouseTip = inscriptionViewRefers.CGet<CImage>("BirthIcon").GetComponent<MouseTipDisplayer>();
                BirthMouseTip.RuntimeParam ??= EasyPool.Get<ArgumentBox>();
                BirthMouseTip.RuntimeParam.Set("BitrhMonth", InscribedCharData.BirthMonth);
                inscriptionViewRefers.CGet<CSlider>("AgeSlider").onValueChanged.AddListener((value) =>
                {
                    inscriptionViewRefers.CGet<TextMeshProUGUI>("ToggleAgeText").text = $"{value}岁";
                });
            }
        };
        UI_CheckInscription.OnQuickHide = () =>
        {
            CGet<CButton>("BtnStartNewGame").gameObject.SetActive(true);
        };
        // Hidden until one of the picker callbacks above shows the button again.
        CGet<CButton>("BtnStartNewGame").gameObject.SetActive(false);
        ArgumentBox argsBox = new ArgumentBox().Set("AllowConfirm", true);
        argsBox.Set("ShowNone", true);
        argsBox.Set("CanDelete", true);
        if (InscribedCharData != null)
            argsBox.SetObject("PreSelectedCharKey", (object)_curKey);
        UIElement.CheckInscription.SetOnInitArgs(argsBox);
        UIManager.Instance.ShowUI(UIElement.CheckInscription);

    }

    /// <summary>
    /// Redraws the small toggle avatar from the large avatar's current data and age.
    /// </summary>
    public void RefreshAvatar()
    {
        Refers refers = this.CGet<Refers>("InscriptionView");
        var toggleAvatar = refers.CGet<Avatar>("ToggleAvatar");
        var avatar = refers.CGet<Avatar>("Avatar");
        toggleAvatar.Refresh(avatar.Data, avatar.AvatarAge);
    }

    /// <summary>
    /// Key of the picked inscribed character, kept so the picker can preselect it and so a deletion
    /// of that character can be spotted.
    /// </summary>
    private InscribedCharacterKey? _curKey = null;
    /// <summary>
    /// When the deleted inscription has the same CharId and WorldId as the picked one, the pick is
    /// cleared, the view goes back to empty, and both the start button and the page toggles are
    /// locked. Deletions of other characters are ignored.
    /// </summary>
    private void OnInscribedCharDelete(ArgumentBox argBox)
    {
        if (!_curKey.HasValue) return;
        if (argBox.Get("CharacterKey", out InscribedCharacterKey charKey))
        {
            if (charKey.CharId == _curKey.Value.CharId && charKey.WorldId == _curKey.Value.WorldId)
            {
                _curKey = null;
                InscribedCharData = null;
                OnClickConfirmInscribedChar();
                CGet<CButton>("BtnStartNewGame").interactable = false;
                CGet<CButton>("BtnStartNewGame").GetComponent<DisableStyleRoot>().SetStyleEffect(true);
                SetToggleGroupLock(true);
            }
        }
    }

    /// <summary>
    /// Locks or unlocks only the page toggles currently shown, switching their interactability,
    /// click overlay and hover trigger together. The toggle avatar's text backgrounds are shown
    /// only while a character is picked.
    /// </summary>
    private void SetToggleGroupLock(bool isLock)
    {
        CToggleGroup c = CGet<CToggleGroup>("NewGameToggleGroup");
        foreach (var toggle in c.GetAll())
        {
            if (toggle.gameObject.activeSelf)
            {
                toggle.interactable = !isLock;
                toggle.transform.Find("Click").gameObject.SetActive(!isLock);
                toggle.GetComponent<PointerTrigger>().enabled = !isLock;
            }
        }
        c.GetComponent<DisableStyleRoot>().SetStyleEffect(isLock);
        Avatar toggleAvatar = this.CGet<Refers>("InscriptionView").CGet<Avatar>("ToggleAvatar");
        if (InscribedCharData != null)
        {
            this.CGet<Refers>("InscriptionView").CGet<GameObject>("ToggleMassageBack").SetActive(true);
            this.CGet<Refers>("InscriptionView").CGet<GameObject>("ToggleNameBack").SetActive(true);
        }
        else
        {
            this.CGet<Refers>("InscriptionView").CGet<GameObject>("ToggleMassageBack").SetActive(false);
            this.CGet<Refers>("InscriptionView").CGet<GameObject>("ToggleNameBack").SetActive(false);
        }
    }
    #endregion

    #endregion

    #region FaceView
    [Header("FaceView")]
    private AvatarData _avatarData;
    private byte _clothesDisplayId;
    /// <summary>
    /// Gender of the new character. The code treats 1 as one gender and any other value as the
    /// other.
    /// </summary>
    private sbyte _gender = 1;
    private readonly string _genderReversOff = "646464";

    /// <summary>
    /// Maps a gender to its key in the "AgeBack" toggle group: 1 gives key 1, anything else gives
    /// key 2.
    /// </summary>
    internal static int ToggleKey(sbyte gender) => gender == 1 ? 1 : 2;

    /// <summary>
    /// Restores the gender, age and birth month, and wires the gender toggle group, body-type
    /// icons, gender-change toggle and the age and birthday sliders to the avatar adjust
    /// controller. The controller itself is initialized later, in FaceViewStart.
    /// </summary>
    private void FaceViewAwake()
    {
        Refers faceViewRefers = CGet<Refers>("FaceView");
        AvatarAdjustController controller = faceViewRefers.CGet<AvatarAdjustController>("AdjustRoot");

        // 性别头像组ToggleGroup
        faceViewRefers.CGet<CToggleGroup>("AgeBack").InitPreOnToggle();

        // On a saved gender that does not parse, sbyte.TryParse sets _gender to 0.
        if (_lastCreationInfoMap.TryGetValue("Gender", out string genderValue))
            sbyte.TryParse(genderValue, out _gender);

        // 初始化修改头像数据AvatarAdjust
        controller.AvatarAdjustItemBasic.OnQuickAdjust = (delta) =>
        {
            // Only a nonzero quick-adjust flips the gender, by selecting the other gender's
            // toggle. With _gender 1, ToggleKey(0) gives key 2, and the group listener then sets
            // _gender to 0.
            if (delta != 0)
                faceViewRefers.CGet<CToggleGroup>("AgeBack").Set(ToggleKey(_gender == 1 ? (sbyte)0 : (sbyte)1));
        };
        // 更新转变性别显示
        controller.AvatarAdjustItemBasic.OnRefreshDisplay = () =>
        {
            UpdateTransGender(faceViewRefers.CGet<CToggle>("GenderChangeToggle").isOn);
            faceViewRefers.CGet<TextMeshProUGUI>("GenderText").text =  CommonUtils.GetGenderString(_gender);
        };
        // Selecting the toggle for the restored gender fires the group listener.
        faceViewRefers.CGet<CToggleGroup>("AgeBack").Set(ToggleKey(_gender));
        // 初始化不同性别时的体型图标
        RectTransform bodyTypeRec = faceViewRefers.CGet<RectTransform>("BodyTypeBase");
        // Body-type icons use a sprite set and width and height values that depend on gender. The
        // group listener below applies the same values again on each gender change.
        string namePrefix = _gender == 1 ? "newgame_nielian_tixingicon_0_" : "newgame_nielian_tixingicon_1_";
        bodyTypeRec.Find("Small").Find("Image").GetComponent<CImage>().SetSprite(namePrefix + "0");
        bodyTypeRec.Find("Mid").Find("Image").GetComponent<CImage>().SetSprite(namePrefix + "1");
        bodyTypeRec.Find("Big").Find("Image").GetComponent<CImage>().SetSprite(namePrefix + "2");
        bodyTypeRec.Find("Small").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _gender == 1 ? 45 : 36);
        bodyTypeRec.Find("Mid").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _gender == 1 ? 53 : 57);
        bodyTypeRec.Find("Mid").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _gender == 1 ? 68 : 65);
        bodyTypeRec.Find("Big").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _gender == 1 ? 67 : 47);
        bodyTypeRec.Find("Big").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _gender == 1 ? 74 : 68);
        faceViewRefers.CGet<CImage>("SexIcon").SetSprite(CommonUtils.GetGenderIcon(_gender));
        faceViewRefers.CGet<CToggleGroup>("AgeBack").OnActiveToggleChange += (CToggle newToggle, CToggle preToggle)=>
        {
            // Key 1 means gender 1 and any other key means gender 0. The controller then gets the
            // new gender and a zero quick-adjust so its display updates without flipping the
            // gender again.
            _gender = 1;
            if (newToggle.Key == 1)
            {
                _gender = 1;
            }
            else
            {
                _gender = 0;
            }
            faceViewRefers.CGet<CImage>("SexIcon").SetSprite(CommonUtils.GetGenderIcon(_gender));
            controller.SetGender(_gender);
            controller.AvatarAdjustItemBasic.OnQuickAdjustTriggered(0);
            RectTransform bodyTypeRec = faceViewRefers.CGet<RectTransform>("BodyTypeBase");
            string namePrefix = _gender == 1 ? "newgame_nielian_tixingicon_0_" : "newgame_nielian_tixingicon_1_";
            bodyTypeRec.Find("Small").Find("Image").GetComponent<CImage>().SetSprite(namePrefix + "0");
            bodyTypeRec.Find("Mid").Find("Image").GetComponent<CImage>().SetSprite(namePrefix + "1");
            bodyTypeRec.Find("Big").Find("Image").GetComponent<CImage>().SetSprite(namePrefix + "2");
            bodyTypeRec.Find("Small").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _gender == 1 ? 45 : 36);
            bodyTypeRec.Find("Mid").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _gender == 1 ? 53 : 57);
            bodyTypeRec.Find("Mid").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _gender == 1 ? 68 : 65);
            bodyTypeRec.Find("Big").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _gender == 1 ? 67 : 47);
            bodyTypeRec.Find("Big").Find("Image").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _gender == 1 ? 74 : 68);
        };
        // The gender-change toggle starts on when the saved avatar's gender differs from the
        // chosen gender.
        bool isOn = false;
        if (_avatarData != null && _avatarData.Gender != _gender)
            isOn = true;
        faceViewRefers.CGet<CToggle>("GenderChangeToggle").isOn = isOn;
        faceViewRefers.CGet<CToggle>("GenderChangeToggle").onValueChanged.AddListener(UpdateTransGender);
        faceViewRefers.CGet<TextMeshProUGUI>("GenderText").text = CommonUtils.GetGenderString(_gender);

        // 初始化角色年龄滑条
        CSlider ageSlider = faceViewRefers.CGet<CSlider>("AgeSlider");
        ageSlider.minValue = 16;
        ageSlider.maxValue = GlobalConfig.Instance.MaxAgeOfCreatingChar;
        // A saved age is clamped to 16 through the configured maximum plus one; without one the
        // slider starts at its minimum of 16.
        if (_lastCreationInfoMap.TryGetValue("Age", out string szAge) && int.TryParse(szAge, out int age))
            ageSlider.value = Mathf.Clamp(age, 16, GlobalConfig.Instance.MaxAgeOfCreatingChar + 1);
        else
            ageSlider.value = ageSlider.minValue;
        faceViewRefers.CGet<TextMeshProUGUI>("ToggleAgeText").text = LocalStringManager.GetFormat("LK_Age_Text", ageSlider.value);
        faceViewRefers.CGet<TextMeshProUGUI>("AgeText").text = LocalStringManager.GetFormat("LK_Age_Text", ageSlider.value);
        ageSlider.onValueChanged.AddListener(age =>
        {
            short ageVal = (short) age;
            faceViewRefers.CGet<TextMeshProUGUI>("ToggleAgeText").text = LocalStringManager.GetFormat("LK_Age_Text", ageVal);
            faceViewRefers.CGet<TextMeshProUGUI>("AgeText").text = LocalStringManager.GetFormat("LK_Age_Text", ageVal);
            faceViewRefers.CGet<AvatarAdjustController>("AdjustRoot").SetAge(ageVal);
        });

        // 初始化角色生日滑条
        CSlider bithdaySlider = faceViewRefers.CGet<CSlider>("BirthdaySlider");
        // A saved birth month is clamped to 0 to 12 and used as the Month config index. Without
        // one, the slider keeps its current value.
        if (_lastCreationInfoMap.TryGetValue("BirthMonth", out string birthMonth) && int.TryParse(birthMonth, out int birthMonthVal))
            bithdaySlider.value = Mathf.Clamp(birthMonthVal, 0, 12);
        Config.MonthItem dateTemplate = Config.Month.Instance[(int) bithdaySlider.value];
        // 初始化生日文本
        faceViewRefers.CGet<TextMeshProUGUI>("BirthdayText").text = LocalStringManager.GetFormat("LK_Birth_Text", dateTemplate.Name);
        // Changing the birth month updates the text, the two five-element icons and the month
        // stored under "BitrhMonth" in both icons' tooltip arguments.
        bithdaySlider.onValueChanged.AddListener((solar) =>
        {
            faceViewRefers.CGet<TextMeshProUGUI>("BirthdayText").text = LocalStringManager.GetFormat("LK_Birth_Text",
                Config.Month.Instance[(int)solar].Name);
            faceViewRefers.CGet<CImage>("BirthIcon").SetSprite($"sp_icon_fiveelements_{Config.Month.Instance[(int) solar].FiveElementsType}");
            MouseTipDisplayer BirthMouseTip = faceViewRefers.CGet<CImage>("BirthIcon").GetComponent<MouseTipDisplayer>();
            BirthMouseTip.RuntimeParam ??= new ArgumentBox();
            BirthMouseTip.RuntimeParam.Set("BitrhMonth", (int)solar);
            faceViewRefers.CGet<CImage>("Icon").SetSprite($"sp_icon_fiveelements_{Config.Month.Instance[(int) solar].FiveElementsType}");
            MouseTipDisplayer mouseTip = faceViewRefers.CGet<CImage>("Icon").GetComponent<MouseTipDisplayer>();
            mouseTip.RuntimeParam ??= EasyPool.Get<ArgumentBox>();
            mouseTip.RuntimeParam.Set("BitrhMonth", (int) solar);
        });
        faceViewRefers.CGet<CImage>("BirthIcon").SetSprite($"sp_icon_fiveelements_{dateTemplate.FiveElementsType}");
        faceViewRefers.CGet<CImage>("Icon").SetSprite($"sp_icon_fiveelements_{dateTemplate.FiveElementsType}");

        MouseTipDisplayer BirthMouseTip1 = faceViewRefers.CGet<CImage>("BirthIcon").GetComponent<MouseTipDisplayer>();
        MouseTipDisplayer mouseTip1 = faceViewRefers.CGet<CImage>("Icon").GetComponent<MouseTipDisplayer>();
        BirthMouseTip1.RuntimeParam ??= new ArgumentBox();
        BirthMouseTip1.RuntimeParam.Set("BitrhMonth", (int)bithdaySlider.value);
        mouseTip1.RuntimeParam ??= new ArgumentBox();
        mouseTip1.RuntimeParam.Set("BitrhMonth", (int)bithdaySlider.value);
    }

    /// <summary>
    /// Initializes the avatar controller on _avatarData, passed by ref, with the gender and age
    /// restored in Awake, so it runs after FaceViewAwake. Index 0 of the avatar array is the toggle
    /// avatar and index 1 the large one.
    /// </summary>
    private void FaceViewStart()
    {
        Avatar[] avatarArray = new Avatar[2];
        avatarArray[0] = CGet<Refers>("FaceView").CGet<Avatar>("ToggleAvatar");
        avatarArray[1] = CGet<Refers>("FaceView").CGet<Avatar>("Avatar");

        short age = (short) this.CGet<Refers>("FaceView").CGet<CSlider>("AgeSlider").value;
        CGet<Refers>("FaceView").CGet<AvatarAdjustController>("AdjustRoot").Init(ref _avatarData, _gender, age, avatarArray);
        UpdateTransGender(CGet<Refers>("FaceView").CGet<CToggle>("GenderChangeToggle").isOn);
    }

    private void FaceViewOnEnable()
    {
    }

    /// <summary>
    /// The label shows gender key 1 text when _gender is 1 and gender key 0 text otherwise. The
    /// controller is told whether the gender change is on.
    /// </summary>
    private void UpdateTransGender(bool isOn)
    {
        if (_gender == 1)
            CGet<Refers>("FaceView").CGet<TextMeshProUGUI>("GenderChangeText").text = LocalStringManager.Get("LK_Gender_1"); //转换为男
        else
            CGet<Refers>("FaceView").CGet<TextMeshProUGUI>("GenderChangeText").text = LocalStringManager.Get("LK_Gender_0"); //转换为女
        CGet<Refers>("FaceView").CGet<AvatarAdjustController>("AdjustRoot").SetTransGender(isOn);
    }

    /// <summary>
    /// Lets the adjust controller randomize the face-view avatar, the one shown at the top left of
    /// the screen.
    /// </summary>
    private void RandomAvatar()
    {
        CGet<Refers>("FaceView").CGet<AvatarAdjustController>("AdjustRoot").RandomAvatar();
    }
    #endregion
}

/*
 * Binds a sliding editor panel to the summary fields of the adventure being edited. Show
 * subscribes to the edit-change event, fills the widgets from Data and slides the panel in. Hide
 * unsubscribes and, through DoHide, writes the widgets back with SetValues before sliding out.
 * Both directions are coordinated with the AdventureOpenCondition panel through one-shot
 * OnShowed/OnHide callbacks. Data is looked up through the editor UI on every access: Refresh
 * resets the view when it is null, while the write paths call CreateNewAdventure first. The name
 * and entry-event fields share one SearchResultShow popup for picking an existing adventure or
 * event.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AdventureEditor.Beta
{
    public class AdventureSummaryInfo : Refers
    {
        /// <summary>
        /// Static handle to the most recently awakened panel, assigned in Awake.
        /// </summary>
        public static AdventureSummaryInfo Instance;
        /// <summary>
        /// One-shot callback run when the slide-in tween finishes, then cleared. Show overwrites it
        /// whenever the open-condition panel is open.
        /// </summary>
        [NonSerialized] public Action OnShowed;
        /// <summary>
        /// One-shot callback run when DoHide's slide-out tween finishes, then cleared.
        /// </summary>
        [NonSerialized] public Action OnHide;
        private AdventureEditorParamsSpriteSelector _paramsSpriteSelector;
        private RectTransform RectTransform => transform as RectTransform;
        private UI_AdventureEditor AdventureEditor => UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>();
        private EditingAdventureData Data => AdventureEditor.Data;
        /// <summary>
        /// Set as soon as Show or Hide is called, not when the slide tween ends.
        /// </summary>
        public bool isShown;

        private void Awake()
        {
            Instance = this;
            InitComponents();
            isShown = false;
        }

        public void Show()
        {
            // When the open-condition panel is marked open, it is reopened only after this panel
            // has finished sliding in.
            if (AdventureOpenCondition.OpenState) OnShowed = AdventureOpenCondition.Instance.Show;
            GEvent.Add(ModEditorEvents.EditingAdventureChange, OnAdventureDataChange);
            Refresh();
            // Jumps any tween still running on this panel to its end, so two slides never fight
            // over anchoredPosition.x.
            RectTransform.DOComplete();
            RectTransform.DOAnchorPosX(0, 0.3f).OnComplete(() =>
            {
                OnShowed?.Invoke();
                OnShowed = null;
            });
            isShown = true;
        }

        public void Hide()
        {
            GEvent.Remove(ModEditorEvents.EditingAdventureChange, OnAdventureDataChange);
            RectTransform.DOComplete();
            // With the open-condition panel open, this panel's slide-out is chained to run from
            // that panel's OnHide, so the two close in sequence.
            if (AdventureOpenCondition.OpenState)
            {
                AdventureOpenCondition.Instance.OnHide = DoHide;
                AdventureOpenCondition.Instance.Hide();
            }
            else DoHide();

            isShown = false;
        }

        private void DoHide()
        {
            // Commits the widget values to Data before the panel leaves, so edits made in the
            // fields are not lost on hide.
            SetValues();

            // Drops both cached search lists so a popup selection callback cannot index stale
            // results after the panel closes.
            _eventSearchResult?.Clear();
            _eventSearchResult = null;
            _searchAdventureResult?.Clear();
            _searchAdventureResult = null;
            RectTransform.DOComplete();
            // Moves the panel off screen by sliding it to x = 2600; Show brings it back to x = 0.
            RectTransform.DOAnchorPosX(2600, 0.3f).OnComplete(() =>
            {
                OnHide?.Invoke();
                OnHide = null;
            });
        }

        /// <summary>
        /// Pushes Data into every widget, using SetTextWithoutNotify where a field has a search
        /// listener so that loading does not open the search popup.
        /// </summary>
        public void Refresh()
        {
            if (Data == null)
            {
                ResetView();
                return;
            }

            CGet<TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3046, Data.Name);
            CGet<TMP_InputField>("DefKeyInputField").SetTextWithoutNotify(Data.DefKey);
            CGet<TMP_InputField>("AdventureNameInputField").SetTextWithoutNotify(Data.Name);
            CGet<TMP_InputField>("AdventureDescInputField").text = Data.Desc;
            CGet<CDropdown>("AdventureTypeDropdown").value = Data.Type;
            CGet<CDropdown>("InterruptTypeDropdown").value = Data.Interruptible;
            // Clearing with .text fires onValueChanged, and OnEnterEventInputValueChanged then
            // hides the popup because the input is empty. Otherwise the stored event id is turned
            // back into its display name.
            if (Data.EnterEvent.IsNullOrEmpty()) CGet<TMP_InputField>("InitEventInputField").text = string.Empty;
            else CGet<TMP_InputField>("InitEventInputField").SetTextWithoutNotify(SingletonObject.getInstance<AdventureEventEditorHelper>().GetEventNameByEventId(Data.EnterEvent));

            CGet<TextMeshProUGUI>("CombatDifficulty").text = Data.CombatDifficulty.ToString();
            CGet<TextMeshProUGUI>("LifeSkillDifficulty").text = Data.LifeSkillDifficulty.ToString();
            CGet<CSlider>("CombatDifficultySlider").value = Data.CombatDifficulty;
            CGet<CSlider>("LifeSkillDifficultySlider").value = Data.LifeSkillDifficulty;
            CGet<CToggle>("RestrictedByWorldPopulationToggle").isOn = Data.RestrictedByWorldPopulation;
            CGet<TMP_InputField>("TimeCostInputField").text = Data.TimeCost.ToString();
            CGet<TMP_InputField>("SolarTermsInputField").text = Data.KeepTime.ToString();

            // Malice is read as three entries: 0 for open ground, 1 for wild and 2 for walled
            // town. The same mapping is used in SetValues.
            CGet<TMP_InputField>("MaliceInputOpen").text = Data.Malice[0].ToString();
            CGet<TMP_InputField>("MaliceInputWild").text = Data.Malice[1].ToString();
            CGet<TMP_InputField>("MaliceInputWalledTown").text = Data.Malice[2].ToString();

            var paramScroll = CGet<InfinityScroll>("Parameters");
            // The parameter list is virtualised, so only the count is passed here; each row is
            // filled later by OnParameterRender.
            paramScroll.UpdateData(Data.AdventureParams.Count);
            CGet<CToggle>("AddXiangshuLevel").isOn = Data.DifficultyAddXiangshuLevel;
        }

        public void RefreshOpenConditionState()
        {
            // Chooses between two localized strings depending on whether the open-condition panel
            // is currently switched on.
            CGet<TextMeshProUGUI>("OpenConditionShowState").text =
                LocalStringManager.Get((ushort)(AdventureOpenCondition.OpenState ? 3045 : 3044));
        }

        /// <summary>
        /// Copies every widget back into Data and calls SetDirty once, only if at least one value
        /// changed. Because of ||, later comparisons are skipped once dirty is true, but every
        /// assignment still runs.
        /// </summary>
        public void SetValues()
        {
            // Ensures there is an adventure to write into when the panel was empty.
            if (Data == null) AdventureEditor.CreateNewAdventure();
            var dirty = false;
            var defKey = CGet<TMP_InputField>("DefKeyInputField").text;
            // Plain assignment starts the dirty chain, and the DefKey is always written, even when
            // empty.
            dirty = Data.DefKey != defKey;
            Data.DefKey = defKey;
            var name = CGet<TMP_InputField>("AdventureNameInputField").text;
            // An empty name field leaves the stored name unchanged rather than blanking it.
            if (!string.IsNullOrEmpty(name))
            {
                dirty = dirty || Data.Name != name;
                Data.Name = name;
            }
            var desc = CGet<TMP_InputField>("AdventureDescInputField").text;
            dirty = dirty || Data.Desc != desc;
            Data.Desc = desc;
            var type = CGet<CDropdown>("AdventureTypeDropdown").value;
            dirty = dirty || Data.Type != type;
            // The comparison uses the dropdown's int index, and the narrowing cast happens only on
            // assignment.
            Data.Type = (sbyte) type;
            var restrictedByWorldPopulation = CGet<CToggle>("RestrictedByWorldPopulationToggle").isOn;
            dirty = dirty || Data.RestrictedByWorldPopulation != restrictedByWorldPopulation;
            Data.RestrictedByWorldPopulation = restrictedByWorldPopulation;
            var interruptible = CGet<CDropdown>("InterruptTypeDropdown").value;
            dirty = dirty || Data.Interruptible != interruptible;
            Data.Interruptible = (byte) interruptible;
            // The slider's float value is truncated, so 3.0 becomes 3.
            var difficulty = (sbyte) CGet<CSlider>("LifeSkillDifficultySlider").value;
            dirty = dirty || Data.LifeSkillDifficulty != difficulty;
            Data.LifeSkillDifficulty = difficulty;
            var combatDifficult = (sbyte) CGet<CSlider>("CombatDifficultySlider").value;
            dirty = dirty || Data.CombatDifficulty != combatDifficult;
            Data.CombatDifficulty = combatDifficult;
            var difficultyAddXiangshuLevel = CGet<CToggle>("AddXiangshuLevel").isOn;
            dirty = dirty || Data.DifficultyAddXiangshuLevel != difficultyAddXiangshuLevel;
            Data.DifficultyAddXiangshuLevel = difficultyAddXiangshuLevel;
            // Text that does not parse is ignored and the old value is kept. For example, "300" or
            // "-1" both fail byte.TryParse because a byte holds 0 to 255, so TimeCost stays as it
            // was.
            if (byte.TryParse(CGet<TMP_InputField>("TimeCostInputField").text, out var timeCost))
            {
                dirty = dirty || Data.TimeCost != timeCost;
                Data.TimeCost = timeCost;
            }

            // KeepTime only accepts -128 to 127 under sbyte.TryParse; anything else keeps the
            // previous value.
            if (sbyte.TryParse(CGet<TMP_InputField>("SolarTermsInputField").text, out var keepTime))
            {
                dirty = dirty || Data.KeepTime != keepTime;
                Data.KeepTime = keepTime;
            }

            // Each malice field is parsed as a short on its own, so one bad field does not block
            // the other two.
            if (short.TryParse(CGet<TMP_InputField>("MaliceInputOpen").text, out var malice0))
            {
                dirty = dirty || Data.Malice[0] != malice0;
                Data.Malice[0] = malice0;
            }

            if (short.TryParse(CGet<TMP_InputField>("MaliceInputWild").text, out var malice1))
            {
                dirty = dirty || Data.Malice[1] != malice1;
                Data.Malice[1] = malice1;
            }

            if (short.TryParse(CGet<TMP_InputField>("MaliceInputWalledTown").text, out var malice2))
            {
                dirty = dirty || Data.Malice[2] != malice2;
                Data.Malice[2] = malice2;
            }

            if (dirty) Data.SetDirty();
        }

        /// <summary>
        /// Raised while the panel is shown, for example after another part of the editor swaps or
        /// edits the adventure.
        /// </summary>
        private void OnAdventureDataChange(ArgumentBox argBox)
        {
            Refresh();
        }

        private void InitComponents()
        {

            // Flips the open-condition state, shows or hides that panel to match, and then updates
            // the status label. An adventure is created first if none is being edited.
            CGet<CButton>("SetOpenCondition").ClearAndAddListener(() =>
            {
                if (Data == null) AdventureEditor.CreateNewAdventure();
                var result = !AdventureOpenCondition.OpenState;
                AdventureOpenCondition.OpenState = result;
                if (result) AdventureOpenCondition.Instance.Show();
                else AdventureOpenCondition.Instance.Hide();
                RefreshOpenConditionState();
            });

            CGet<CButton>("BtnRevertAdventure").ClearAndAddListener(AdventureEditor.RevertAdventure);
            // Asks for confirmation through a Yes/No dialog. DeleteAdventure runs only from the
            // Yes button, and the command reaches the dialog in a pooled ArgumentBox under "Cmd".
            CGet<CButton>("BtnDeleteAdventure").ClearAndAddListener(() =>
            {
                var cmd = new DialogCmd
                {
                    Title = "删除奇遇",
                    Content = "是否确认删除当前奇遇?",
                    Type = DialogCmd.DialogType.YesNo,
                    Yes = AdventureEditor.DeleteAdventure,
                    GroupYesText = "删除",
                    GroupNoText = "取消",
                };
                UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
                UIManager.Instance.ShowUI(UIElement.Dialog);
            });

            var nameInputField = CGet<TMP_InputField>("AdventureNameInputField");
            nameInputField.onValueChanged.AddListener(OnAdventureNameInputValueChanged);

            var interruptDropdown = CGet<CDropdown>("InterruptTypeDropdown");
            interruptDropdown.ClearOptions();
            // The option index is what Refresh and SetValues store as Interruptible, so the order
            // here decides the meaning: index 1 shows key 3041 and index 2 shows key 3040.
            interruptDropdown.AddOptions(new List<string>
            {
                LocalStringManager.Get(3039),
                LocalStringManager.Get(3041),
                LocalStringManager.Get(3040),
            });

            var typeDropdown = CGet<CDropdown>("AdventureTypeDropdown");
            typeDropdown.ClearOptions();
            // Twelve type entries are added; the selected index, 0 to 11, becomes Data.Type.
            for (short i = 0; i < 12; i++)
                typeDropdown.options.Add(new TMP_Dropdown.OptionData(LocalStringManager.Get($"LK_Adventure_Type_{i}")));

            var initEventInputField = CGet<TMP_InputField>("InitEventInputField");
            initEventInputField.onValueChanged.AddListener(OnEnterEventInputValueChanged);
            // Starts the entry-event field empty; the change also runs the event search handler
            // with an empty string, which closes the popup.
            initEventInputField.text = string.Empty;

            // 注入颜色
            var cs = CGet<CSlider>("CombatDifficultySlider");
            // Tints background segments Level_1 to Level_9 with GradeColors[0] to GradeColors[8];
            // missing segment objects are skipped.
            for (int i = 0; i < 9; i++)
            {
                var tf = cs.transform.Find($"Background/Level_{i + 1}");
                if (null != tf) tf.GetComponent<CImage>().color = Colors.Instance.GradeColors[i];
            }
            var combatDifficultyText = CGet<TextMeshProUGUI>("CombatDifficulty");
            cs.onValueChanged.AddListener((value) =>
            {
                var v = (int)value;
                combatDifficultyText.text = v.ToString();
                // Slider value v picks GradeColors[v - 1], so a value of 1 uses the first grade
                // colour. This needs the slider range to stay between 1 and the number of grade
                // colours.
                combatDifficultyText.color = Colors.Instance.GradeColors[v - 1];
            });
            // Set after the listener is attached so the label starts at "1", matching ResetView.
            cs.value = 1;
            var us = CGet<CSlider>("LifeSkillDifficultySlider");
            for (int i = 0; i < 9; i++)
            {
                var tf = us.transform.Find($"Background/Level_{i + 1}");
                if (null != tf) tf.GetComponent<CImage>().color = Colors.Instance.GradeColors[i];
            }
            var lifeSkillDifficultyText = CGet<TextMeshProUGUI>("LifeSkillDifficulty");
            us.onValueChanged.AddListener((value) =>
            {
                var v = (int)value;
                lifeSkillDifficultyText.text = v.ToString();
                lifeSkillDifficultyText.color = Colors.Instance.GradeColors[v - 1];
            });
            us.value = 1;

            var paramScroll = CGet<InfinityScroll>("Parameters");
            paramScroll.OnItemRender = OnParameterRender;
            paramScroll.SetDataCount(0);
            _paramsSpriteSelector = CGet<AdventureEditorParamsSpriteSelector>("ParamsSpriteSelector");
            CGet<CButton>("BtnAddParameter").ClearAndAddListener(() =>
            {
                if (Data == null) AdventureEditor.CreateNewAdventure();
                // Each parameter is a four-slot array: 0 is the key, 1 the name, 2 the icon sprite
                // name and 3 the language-key prefix, as read by OnParameterRender.
                Data.AdventureParams.Add(new[] {"", "", "", ""});
                paramScroll.UpdateData(Data.AdventureParams.Count);
            });
        }
        

        /// <summary>
        /// Puts every widget back to defaults when no adventure is loaded. The type dropdown gets
        /// -1, which selects no entry.
        /// </summary>
        private void ResetView()
        {
            CGet<TextMeshProUGUI>("Title").text = string.Empty;
            CGet<TMP_InputField>("DefKeyInputField").text = string.Empty;
            CGet<CDropdown>("InterruptTypeDropdown").value = 0;
            CGet<TMP_InputField>("AdventureNameInputField").text = string.Empty;
            CGet<TMP_InputField>("AdventureDescInputField").text = string.Empty;
            // Difficulty text and colour are set explicitly below as well as the slider values, so
            // the labels match grade 1 either way.
            CGet<CDropdown>("AdventureTypeDropdown").value = -1;
            CGet<TMP_InputField>("InitEventInputField").text = string.Empty;
            CGet<TMP_InputField>("TimeCostInputField").text = string.Empty;
            CGet<TMP_InputField>("SolarTermsInputField").text = string.Empty;
            CGet<TMP_InputField>("MaliceInputOpen").text = string.Empty;
            CGet<TMP_InputField>("MaliceInputWild").text = string.Empty;
            CGet<TMP_InputField>("MaliceInputWalledTown").text = string.Empty;
            CGet<CSlider>("LifeSkillDifficultySlider").value = 1;
            CGet<TextMeshProUGUI>("LifeSkillDifficulty").text = "1";
            CGet<TextMeshProUGUI>("LifeSkillDifficulty").color = Colors.Instance.GradeColors[0];
            CGet<CSlider>("CombatDifficultySlider").value = 1;
            CGet<TextMeshProUGUI>("CombatDifficulty").text = "1";
            CGet<TextMeshProUGUI>("CombatDifficulty").color = Colors.Instance.GradeColors[0];
            var paramScroll = CGet<InfinityScroll>("Parameters");
            paramScroll.UpdateData(0);
        }

        /// <summary>
        /// Called by the infinity scroll for each visible row; rows are recycled, so every handler
        /// is cleared before being re-added. Otherwise a reused row would also write into the
        /// parameter it showed before.
        /// </summary>
        private void OnParameterRender(int index, Refers refers)
        {
            var button = refers.CGet<CButton>("SetParamIcon");
            var icon = refers.CGet<CImage>("ParamIcon");
            button.ClearAndAddListener(() =>
            {
                if (Data == null) return;
                // Opens the sprite picker next to the row's button. A chosen sprite is shown at
                // once and its name is stored through OnSetParamIcon.
                _paramsSpriteSelector.Show(button.image.rectTransform, sprite =>
                {
                    icon.sprite = sprite;
                    icon.enabled = true;
                    OnSetParamIcon(index, sprite.name);
                });
            });
            var paramKeyInputField = refers.CGet<TMP_InputField>("ParamKeyInputField");
            paramKeyInputField.onEndEdit.RemoveAllListeners();
            paramKeyInputField.onEndEdit.AddListener((str) =>
            {
                if (Data == null) return;
                Data.AdventureParams[index][0] = str;
                Data.SetDirty();
            });
            var paramNameInputField = refers.CGet<TMP_InputField>("ParamNameInputField");
            paramNameInputField.onEndEdit.RemoveAllListeners();
            paramNameInputField.onEndEdit.AddListener((str) =>
            {
                if (Data == null) return;
                Data.AdventureParams[index][1] = str;
                Data.SetDirty();
            });
            var paramLangKeyPrefixInputField = refers.CGet<TMP_InputField>("ParamLangKeyPrefixInputField");
            paramLangKeyPrefixInputField.onEndEdit.RemoveAllListeners();
            paramLangKeyPrefixInputField.onEndEdit.AddListener((str) =>
            {
                if (Data == null) return;
                Data.AdventureParams[index][3] = str;
                Data.SetDirty();
            });
            // Removing shifts later parameters down one index, and the full re-render rebinds
            // every row's captured index to its new position.
            refers.CGet<CButton>("RemoveBtn").ClearAndAddListener(() =>
            {
                Data.AdventureParams.RemoveAt(index);
                CGet<InfinityScroll>("Parameters").UpdateData(Data.AdventureParams.Count);
                Data.SetDirty();
            });

            refers.CGet<TextMeshProUGUI>("Label").SetText($"参数{index}：");
            var param = Data.AdventureParams[index];
            // With no stored icon name, SetSprite("") is called. Otherwise the icon centre is
            // tried first, with a lookup by name as the fallback.
            if (string.IsNullOrEmpty(param[2])) icon.SetSprite("");
            else
            {
                icon.sprite = SingletonObject.getInstance<AdventureEditorModel>()?.ParamIconsCenter?.GetSprite(param[2]);
                if (icon.sprite == null) icon.SetSprite(param[2]);
                icon.enabled = true;
            }

            // Texts are filled after the onEndEdit handlers are attached; assigning .text does not
            // end an edit, so this does not write back into Data.
            paramKeyInputField.text = param[0];
            paramNameInputField.text = param[1];
            paramLangKeyPrefixInputField.text = param[3];
        }

        private List<string> _searchAdventureResult;

        /// <summary>
        /// Fires only on user edits, because Refresh loads this field with SetTextWithoutNotify. A
        /// non-empty name marks the adventure dirty even though SetValues writes it later.
        /// </summary>
        private void OnAdventureNameInputValueChanged(string inputString)
        {
            if (Data == null) return;
            if (!string.IsNullOrEmpty(inputString)) Data.SetDirty();

            _searchAdventureResult = SingletonObject.getInstance<AdventureEditorModel>().SearchAdventure(inputString);
            // Drives the shared popup: it closes when there are no matches, refreshes in place
            // when already open, and otherwise opens next to the name field.
            if (_searchAdventureResult.Count <= 0)
            {
                if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
                    UIManager.Instance.HideUI(UIElement.SearchResultShow);
            }
            else if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
                (UIElement.SearchResultShow.UiBase as UI_SearchResultShow)?.UpdateData(_searchAdventureResult);
            else
            {
                var args = EasyPool.Get<ArgumentBox>();
                args.SetObject("Data", _searchAdventureResult);
                args.SetObject("OnSelect", new Action<int>(dataIndex =>
                {
                    // Reads the cached list at selection time, so after in-place updates it
                    // resolves against the latest results. The chosen name is looked up and loaded
                    // into the editor.
                    var adventureData = SingletonObject.getInstance<AdventureEditorModel>().GetAdventureData(_searchAdventureResult[dataIndex]);
                    if (adventureData != null)
                    {
                        AdventureEditor.EditAdventure(adventureData);
                    }
                }));
                args.SetObject("Trans", CGet<TMP_InputField>("AdventureNameInputField").GetComponent<RectTransform>());
                args.Set("AutoSize", true);
                UIElement.SearchResultShow.SetOnInitArgs(args);
                UIManager.Instance.ShowUI(UIElement.SearchResultShow);
            }
        }
        
        /// <summary>
        /// Search hits as pairs of event id (Item1) and display name (Item2); the popup only shows
        /// display names.
        /// </summary>
        private List<(string, string)> _eventSearchResult;

        private void OnEnterEventInputValueChanged(string inputString)
        {
            _eventSearchResult = SingletonObject.getInstance<AdventureEventEditorHelper>().SearchEvent(inputString);
            // An empty input closes the popup even when the search returned matches.
            if (_eventSearchResult.Count <= 0 || inputString.IsNullOrEmpty())
            {
                if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
                    UIManager.Instance.HideUI(UIElement.SearchResultShow);
            }
            else
            {
                var strings = _eventSearchResult.ConvertAll(e => e.Item2);
                if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
                    (UIElement.SearchResultShow.UiBase as UI_SearchResultShow)?.UpdateData(strings);
                else
                {
                    var args = EasyPool.Get<ArgumentBox>();
                    args.SetObject("Data", strings);
                    args.SetObject("OnSelect", new Action<int>(dataIndex =>
                    {
                        if (Data == null) AdventureEditor.CreateNewAdventure();
                        // Stores the event id in Data but writes the display name into the field
                        // without notify, so the search does not run again on its own result.
                        Data.EnterEvent = _eventSearchResult[dataIndex].Item1;
                        Data.SetDirty();
                        CGet<TMP_InputField>("InitEventInputField").SetTextWithoutNotify(_eventSearchResult[dataIndex].Item2);
                    }));
                    args.SetObject("Trans", CGet<TMP_InputField>("InitEventInputField").GetComponent<RectTransform>());
                    args.Set("AutoSize", true);
                    UIElement.SearchResultShow.SetOnInitArgs(args);
                    UIManager.Instance.ShowUI(UIElement.SearchResultShow);
                }
            }
        }

        /// <summary>
        /// Records a picked icon name in slot 2 of the parameter. The adventure is marked dirty
        /// only when the name actually changes, and nothing happens without a loaded adventure.
        /// </summary>
        private void OnSetParamIcon(int index, String iconName)
        {
            if (Data != null)
            {
                if (Data.AdventureParams[index][2] != iconName) Data.SetDirty();
                Data.AdventureParams[index][2] = iconName;
            }
        }
    }
}

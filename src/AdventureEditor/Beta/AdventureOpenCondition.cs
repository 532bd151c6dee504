/*
 * A sliding side panel that edits an adventure's opening costs: nine resource amounts and three
 * item-cost slots. Show subscribes to EditingAdventureChange, loads the current data and slides
 * the panel in, then fires OnShowed once. Hide unsubscribes, and if the shared item editor is open
 * it chains DoHide after that editor closes. DoHide writes the resource inputs back and slides the
 * panel out, then fires OnHide once. Each slot's edit button opens or closes the shared
 * AdventureOpenItemCoreEditor, EditingItemIndex records which slot is being edited, and changes
 * made in that editor go straight into Data.ItemCost.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using UnityEngine;

namespace AdventureEditor.Beta
{
    public class AdventureOpenCondition : Refers
    {
        /// <summary>
        /// The close button sets this to false before asking the summary panel to refresh its
        /// open-condition state.
        /// </summary>
        public static bool OpenState = false;

        public static AdventureOpenCondition Instance;

        /// <summary>
        /// 显示后执行事件
        /// </summary>
        [NonSerialized] public Action OnShowed;

        /// <summary>
        /// 隐藏前执行事件
        /// </summary>
        [NonSerialized] public Action OnHide;

        /// <summary>
        /// -1 while no slot is being edited; otherwise 0 to 2, the index into Data.ItemCost.
        /// </summary>
        [NonSerialized] public sbyte EditingItemIndex;

        public bool isShown = false;

        private RectTransform RectTransform => transform as RectTransform;

        private UI_AdventureEditor AdventureEditor => UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>();

        private EditingAdventureData Data => AdventureEditor.Data;

        private void Awake()
        {
            Instance = this;
            EditingItemIndex = -1;
            isShown = false;
        }

        private void Start()
        {
            CGet<CButton>("BtnClose").ClearAndAddListener(() =>
            {
                OpenState = false;
                AdventureSummaryInfo.Instance.RefreshOpenConditionState();
                Hide();
            });

            // Buttons Item_1 to Item_3 map to indices 0 to 2. indexLocal is a fresh copy in each
            // pass, so each closure keeps its own slot.
            for (int index = 1; index <= 3; index++)
            {
                var indexLocal = (sbyte)(index - 1);
                CGet<Refers>($"Item_{index}").CGet<CButton>("EditItemCore").ClearAndAddListener(() =>
                {
                    // While any slot is being edited, a click on any slot button only closes the
                    // editor. Opening a different slot takes a second click.
                    if (EditingItemIndex != -1)
                    {
                        EditingItemIndex = -1;
                        AdventureOpenItemCoreEditor.Instance.Hide();
                    }
                    else
                    {
                        EditingItemIndex = indexLocal;
                        // Plain assignment replaces the editor's previous OnHide handler. This
                        // handler clears the index and the slot highlight.
                        AdventureOpenItemCoreEditor.Instance.OnHide = () =>
                        {
                            EditingItemIndex = -1;
                            RefreshEditingItemCore();
                        };

                        var instance = AdventureOpenItemCoreEditor.Instance;
                        instance.MultipleChoice = true;
                        // Sets the editor's start position, its TargetXPos and its mask state
                        // before Show.
                        instance.transform.localPosition = new Vector3(3000, -120);
                        instance.TargetXPos = -720;
                        instance.CGet<GameObject>("Mask").SetActive(false);

                        // The editor opens with this slot's current items already selected.
                        instance.SetSelected(Data.ItemCost[EditingItemIndex]);
                        instance.OnShowed = RefreshItemCore;
                        // Each change replaces the whole array for the slot, marks the data dirty
                        // and redraws the slot texts.
                        instance.OnModifySelectedItems = (List<ValueTuple<sbyte, short>> list) =>
                        {
                            Data.ItemCost[EditingItemIndex] = list.ToArray();
                            Data.SetDirty(true);
                            RefreshItemCore();
                        };

                        instance.Show();
                    }
                });
            }
        }

        public void Show()
        {
            // Subscribed here and removed in Hide, so data changes are handled only while the
            // panel is shown.
            GEvent.Add(Beta.ModEditorEvents.EditingAdventureChange, OnEditingAdventureDataChanged); // 添加需求更改检测事件

            RefreshEditingItemCore();
            Refresh();

            // DOComplete finishes any running tween, such as a slide-out, so the slide-in starts
            // from that tween's end position.
            RectTransform.DOComplete();
            RectTransform.DOAnchorPosX(-800, 0.3f).OnComplete(() =>
            {
                OnShowed?.Invoke();
                OnShowed = null;
            });

            // Set at once, before the slide finishes.
            isShown = true;
        }

        public void Hide()
        {
            GEvent.Remove(Beta.ModEditorEvents.EditingAdventureChange, OnEditingAdventureDataChanged); // 移除需求更改检测事件

            // The += keeps the editor's own reset handler and runs DoHide after it, so the panel
            // slides out only once the editor has closed.
            if (AdventureOpenItemCoreEditor.Instance.Showed)
            {
                AdventureOpenItemCoreEditor.Instance.OnHide += DoHide;
                AdventureOpenItemCoreEditor.Instance.Hide();
            }
            else
                DoHide();

            // Cleared at once, even when DoHide is still waiting for the editor.
            isShown = false;
        }

        private void DoHide()
        {
            // The resource inputs are read before the slide-out begins.
            SetValues();

            RectTransform.DOComplete();
            RectTransform.DOAnchorPosX(1800, 0.3f).OnComplete(() =>
            {
                OnHide?.Invoke();
                OnHide = null;
            });
        }

        public void RefreshEditingItemCore()
        {
            for (int index = 1; index <= 3; index++)
            {
                // Highlights only the slot that matches EditingItemIndex. With -1, no slot is
                // highlighted.
                CGet<Refers>($"Item_{index}").CGet<GameObject>("Editing")
                    .SetActive(index - 1 == EditingItemIndex);
            }
        }

        public void RefreshItemCore()
        {
            for (int index = 0; index < 3; index++)
            {
                ValueTuple<sbyte, short>[] itemCores = null;
                // CheckIndex guards against a shorter ItemCost array. A missing or empty slot
                // shows blank text.
                if (Data.ItemCost.CheckIndex(index))
                    itemCores = Data.ItemCost[index];

                var textCom = CGet<Refers>($"Item_{index + 1}").CGet<TMPro.TextMeshProUGUI>("ItemCore");

                if (itemCores == null || itemCores.Length == 0)
                    textCom.text = string.Empty;
                else
                {
                    var builder = new List<string>();
                    for (int i = 0; i < itemCores.Length; i++)
                    {
                        var (subType, templateId) = itemCores[i];
                        string name;
                        // A non-negative template id names a specific item in its color. A
                        // negative one is turned by WrapOrUnwrapItemSubType into a subtype key for
                        // a localized name. The names are joined with "|", so two entries show as
                        // "A|B".
                        if (templateId >= 0)
                            name = ItemUtils.GetItemColorName(subType, templateId);
                        else
                            name = LocalStringManager.Get(
                                $"LK_ItemSubType_{AdventureOpenItemCoreEditor.WrapOrUnwrapItemSubType(templateId)}");
                        builder.Add(name);
                    }

                    textCom.text = string.Join("|", builder);
                }
            }
        }

        public void SetValues()
        {
            var resourceCost = new Dictionary<sbyte, int>();
            for (sbyte resType = 0; resType <= 8; resType++)
            {
                // Text that does not parse, or a value of 0 or less, is stored as 0. For example,
                // "abc" and "-5" both give 0, and "12" gives 12.
                if (int.TryParse(CGet<TMPro.TMP_InputField>($"ResourceInput_{resType}").text, out int val) && val > 0)
                    Data.ResCost[resType] = val;
                else
                    Data.ResCost[resType] = 0;
            }
        }

        /// <summary>
        /// When the edited adventure changes, the panel reloads the inputs and closes the item
        /// editor.
        /// </summary>
        private void OnEditingAdventureDataChanged(ArgumentBox argBox)
        {
            Refresh();
            AdventureOpenItemCoreEditor.Instance.Hide();
        }

        private void Refresh()
        {
            // With no data, the resource inputs and slot texts are cleared and the title is left
            // as it was.
            if (Data == null)
            {
                // Clears resource inputs 0 to 8.
                for (int resType = 0; resType <= 8; resType++)
                    CGet<TMPro.TMP_InputField>($"ResourceInput_{resType}").text = string.Empty;

                CGet<Refers>($"Item_1")
                    .CGet<TMPro.TextMeshProUGUI>("ItemCore").text = string.Empty;
                CGet<Refers>($"Item_2")
                    .CGet<TMPro.TextMeshProUGUI>("ItemCore").text = string.Empty;
                CGet<Refers>($"Item_3")
                    .CGet<TMPro.TextMeshProUGUI>("ItemCore").text = string.Empty;
            }
            else
            {
                // The title uses format string 3047 with the adventure's name.
                CGet<TMPro.TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3047, Data.Name);

                // Fills resource inputs 0 to 8 from the current data.
                for (int resType = 0; resType <= 8; resType++)
                    CGet<TMPro.TMP_InputField>($"ResourceInput_{resType}").text = Data.ResCost[resType].ToString();

                RefreshItemCore();
            }
        }
    }
}

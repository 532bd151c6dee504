/*
 * Drives an item picker panel in the adventure editor that slides in and out with DOTween and lets
 * the user choose item templates or, with the sub-type toggle on, whole item sub-types. Selections
 * live in _itemGroupData as (item type, id) pairs; sub-types are stored as negative ids made by
 * WrapOrUnwrapItemSubType, so both kinds share one list and one scroll. SetSelected must run
 * before Show, because Show's Refresh reads that list. Each add or remove calls
 * OnModifySelectedItems with the live list and then rebuilds the clickable summary text.
 */
using DG.Tweening;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.World;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace AdventureEditor.Beta
{
    public class AdventureOpenItemCoreEditor : Refers
    {
        /// <summary>
        /// Set in Awake to the latest instance, giving other code a static handle to this panel.
        /// </summary>
        public static AdventureOpenItemCoreEditor Instance;

        [NonSerialized]
        public Action OnShowed;
        [NonSerialized]
        public Action OnHide;

        [NonSerialized]
        public bool Showed;
        [NonSerialized]
        public float TargetXPos;

        private RectTransform RectTransform => transform as RectTransform;
        private UI_AdventureEditor AdventureEditor => UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>();
        private EditingAdventureData Data => AdventureEditor.Data;

        /// <summary>
        /// Current selection. Each entry is (item type, template id) for an item, or (item type,
        /// wrapped sub-type) with a negative id for a sub-type.
        /// </summary>
        private List<(sbyte, short)> _itemGroupData;
        /// <summary>
        /// Every candidate id for the current type and mode, before the search filter.
        /// </summary>
        private List<short> _allItemIdList;
        /// <summary>
        /// Filtered candidates; a scroll cell's index is the index into this list.
        /// </summary>
        private List<short> _showItemIdList;

        [NonSerialized]
        public Action<List<(sbyte, short)>> OnModifySelectedItems;

        [NonSerialized]
        public bool MultipleChoice;

        /// <summary>
        /// The dropdown index is used directly as the item type, so option order must match the
        /// ItemType values used in SetAllItemIdList.
        /// </summary>
        private sbyte NowItemType => GetItemType();

        private void Awake()
        {
            Instance = this;

            var itemTypeDropdown = CGet<CDropdown>("ItemTypeDropdown");
            itemTypeDropdown.ClearOptions();

            var dropdownData = new List<string>();
            // Thirteen options, one per case handled in SetAllItemIdList, in index order.
            for (int i = 0; i < 13; i++)
            {
                dropdownData.Add(LocalStringManager.Get($"LK_ItemType_{i}"));
            }
            itemTypeDropdown.AddOptions(dropdownData);
            itemTypeDropdown.onValueChanged.AddListener(OnItemTypeDropdownValueChanged);

            CGet<InfinityScroll>("ItemScroll").OnItemRender = OnItemRender;

            var selectedItemsText = CGet<TextMeshProUGUI>("SelectedItems");
            // Clicking the summary text removes whichever underlined entry is under the mouse; the
            // link id is the entry's index in _itemGroupData, written by RefreshSelectedItems.
            CGet<CButton>("ButtonSelected").ClearAndAddListener(() =>
            {
                int i = TMP_TextUtilities.FindIntersectingLink(selectedItemsText, Input.mousePosition, UIManager.Instance.UiCamera);
                if (-1 == i) return;

                TMP_LinkInfo linkInfo = selectedItemsText.textInfo.linkInfo[i];
                if (int.TryParse(linkInfo.GetLinkID(), out var index))
                {
                    (sbyte itemType, short wrappedItemId) = _itemGroupData[index];
                    //一定要有这一行, 不然异步调用另一个函数的时候_ItemGroupData[index]就不是这个值了
                    RemoveSelectedItem(itemType, wrappedItemId);

                    // Only the visible list can hold the removed entry, and only when it belongs
                    // to the type now shown; the matching cell is then redrawn so its Selected
                    // mark clears.
                    if (itemType == NowItemType)
                    {
                        var tempI = _showItemIdList.IndexOf(wrappedItemId);
                        if (-1 != tempI)
                        {
                            CGet<InfinityScroll>("ItemScroll").RefreshCell(tempI);
                        }
                    }
                }
            });
        }

        private void Start()
        {
            CGet<CButton>("BtnClose").ClearAndAddListener(Hide);
            CGet<TMP_InputField>("ItemSearchInput").onValueChanged.AddListener(OnItemSearchInputValueChange);
            // Switching between template and sub-type mode rebuilds the candidate list from
            // scratch.
            CGet<CToggle>("SelectSubTypeToggle").onValueChanged.AddListener(isOn => RefreshItemScroll());
        }

        /// <summary>
        /// 此方法应在. Show 之前设置
        /// </summary>
        public void SetSelected((sbyte, short)[] items)
        {
            _itemGroupData = new List<(sbyte, short)>(items);
        }

        /// <summary>
        /// Refresh runs on every call so the list and summary match the current selection, but the
        /// slide tween runs only when the panel is not already shown.
        /// </summary>
        public void Show()
        {
            Refresh();

            if (!Showed)
            {
                // Finishes any tween still running on the panel so the new slide starts from a
                // settled position.
                RectTransform.DOComplete();
                RectTransform.DOAnchorPosX(TargetXPos, 0.3f).OnComplete(delegate ()
                {
                    OnShowed?.Invoke();
                    OnShowed = null;
                });

                Showed = true;
            }
        }

        public void Hide()
        {
            Showed = false;

            RectTransform.DOComplete();
            RectTransform.DOAnchorPosX(3000f, 0.3f).OnComplete(delegate ()
            {
                OnHide?.Invoke();
                OnHide = null;
            });
            // The Mask object is deactivated here on hide.
            CGet<GameObject>("Mask").SetActive(false);
        }

        private void RefreshSelectedItems()
        {
            // With no entries, the label is followed by a second localized string instead of a
            // list.
            if (_itemGroupData.Count <= 0)
            {
                CGet<TextMeshProUGUI>("SelectedItems").text = $"{LocalStringManager.Get(3043)}{LocalStringManager.Get(2991)}";
            }
            else
            {
                var texts = new List<string>();
                for (int i = 0; i < _itemGroupData.Count; i++)
                {
                    (sbyte itemType, short itemId) = _itemGroupData[i];
                    // A non-negative id is a template and gets its colored name; a negative id is
                    // unwrapped to get the sub-type name key, e.g. stored -3 shows
                    // LK_ItemSubType_2.
                    var itemName = itemId >= 0 ? ItemUtils.GetItemColorName(itemType, itemId) : LocalStringManager.Get($"LK_ItemSubType_{WrapOrUnwrapItemSubType(itemId)}");
                    // The index i becomes the link id that the summary button parses back.
                    texts.Add($"<u><link=\"{i}\">{itemName}</link></u>");
                }

                CGet<TextMeshProUGUI>("SelectedItems").text = $"{LocalStringManager.Get(3043)}{string.Join("、", texts)}";
            }
        }

        private sbyte GetItemType()
        {
            var itemTypeDropdown = CGet<CDropdown>("ItemTypeDropdown");
            return (sbyte)itemTypeDropdown.value;
        }

        /// <summary>
        /// Fills _allItemIdList with template keys or with wrapped sub-types of the current type;
        /// an unmatched type leaves the previous list in place.
        /// </summary>
        private void SetAllItemIdList()
        {
            var selectSubType = CGet<CToggle>("SelectSubTypeToggle").isOn;

            switch (NowItemType)
            {
                case ItemType.Weapon: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Weapon].Select(WrapOrUnwrapItemSubType).ToList() : Config.Weapon.Instance.GetAllKeys(); break;
                case ItemType.Armor: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Armor].Select(WrapOrUnwrapItemSubType).ToList() : Config.Armor.Instance.GetAllKeys(); break;
                case ItemType.Accessory: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Accessory].Select(WrapOrUnwrapItemSubType).ToList() : Config.Accessory.Instance.GetAllKeys(); break;
                case ItemType.Clothing: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Clothing].Select(WrapOrUnwrapItemSubType).ToList() : Config.Clothing.Instance.GetAllKeys(); break;
                case ItemType.Carrier: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Carrier].Select(WrapOrUnwrapItemSubType).ToList() : Config.Carrier.Instance.GetAllKeys(); break;
                case ItemType.Material: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Material].Select(WrapOrUnwrapItemSubType).ToList() : Config.Material.Instance.GetAllKeys(); break;
                case ItemType.CraftTool: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.CraftTool].Select(WrapOrUnwrapItemSubType).ToList() : Config.CraftTool.Instance.GetAllKeys(); break;
                case ItemType.Food: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Food].Select(WrapOrUnwrapItemSubType).ToList() : Config.Food.Instance.GetAllKeys(); break;
                case ItemType.Medicine: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Medicine].Select(WrapOrUnwrapItemSubType).ToList() : Config.Medicine.Instance.GetAllKeys(); break;
                case ItemType.TeaWine: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.TeaWine].Select(WrapOrUnwrapItemSubType).ToList() : Config.TeaWine.Instance.GetAllKeys(); break;
                case ItemType.SkillBook: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.SkillBook].Select(WrapOrUnwrapItemSubType).ToList() : Config.SkillBook.Instance.GetAllKeys(); break;
                case ItemType.Cricket: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Cricket].Select(WrapOrUnwrapItemSubType).ToList() : Config.Cricket.Instance.GetAllKeys(); break;
                case ItemType.Misc: _allItemIdList = selectSubType ? ItemSubType.Type2SubTypes[ItemType.Misc].Select(WrapOrUnwrapItemSubType).ToList() : Config.Misc.Instance.GetAllKeys(); break;
                default: break;
            }
        }

        private void RefreshItemScroll()
        {
            SetAllItemIdList();
            if (null == _showItemIdList) _showItemIdList = new List<short>();
            _showItemIdList.Clear();

            string searchKey = CGet<TMP_InputField>("ItemSearchInput").text;
            // An empty search shows every candidate.
            if (string.IsNullOrEmpty(searchKey)) _showItemIdList.AddRange(_allItemIdList);
            else
            {
                // Numeric input matches by substring of the stored id text, e.g. "12" keeps 12,
                // 112 and 1205; the parsed value itself is not used.
                if (short.TryParse(searchKey, out short id))
                {
                    _allItemIdList.ForEach(itemId =>
                    {
                        if (itemId.ToString().Contains(searchKey))
                            _showItemIdList.Add(itemId);
                    });
                }
                else
                {
                    _allItemIdList.ForEach(itemId =>
                    {
                        // Name search skips negative ids, so wrapped sub-types never match a text
                        // search.
                        if (itemId < 0) return;

                        string name = ItemTemplateHelper.GetName(NowItemType, itemId);
                        if (name.Contains(searchKey))
                            _showItemIdList.Add(itemId);
                    });
                }
            }

            // Tells the scroll how many cells exist; cells are drawn lazily through OnItemRender.
            CGet<InfinityScroll>("ItemScroll").UpdateData(_showItemIdList.Count);
        }

        private void Refresh()
        {
            RefreshSelectedItems();
            RefreshItemScroll();
        }

        private bool IsItemSelected(short itemId)
        {
            for (int i = 0; i < _itemGroupData.Count; i++)
            {
                // Matches on the type shown now, so the same id selected under another type is not
                // marked here.
                if (_itemGroupData[i].Item1 == NowItemType && _itemGroupData[i].Item2 == itemId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Removes only the first matching entry, and still notifies and refreshes if nothing
        /// matched.
        /// </summary>
        private void RemoveSelectedItem(sbyte itemType, short itemId)
        {
            for (int i = 0; i < _itemGroupData.Count; i++)
            {
                if (_itemGroupData[i].Item1 == itemType && _itemGroupData[i].Item2 == itemId)
                {
                    _itemGroupData.RemoveAt(i);
                    break;
                }
            }

            OnModifySelectedItems.Invoke(_itemGroupData);
            RefreshSelectedItems();
        }

        private void AddItemToSelected(short itemId)
        {
            if (!MultipleChoice)
            {
                _itemGroupData.Clear();
                // Redraws every cell so the previously selected one loses its Selected mark after
                // the clear.
                CGet<InfinityScroll>("ItemScroll").UpdateData(_showItemIdList.Count);
            }

            _itemGroupData.Add((NowItemType, itemId));
            OnModifySelectedItems.Invoke(_itemGroupData);
            RefreshSelectedItems();
        }

        private bool IsItemSubTypeSelected(short wrappedItemSubType)
        {
            for (int i = 0; i < _itemGroupData.Count; i++)
            {
                if (_itemGroupData[i].Item1 == NowItemType && _itemGroupData[i].Item2 == wrappedItemSubType)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same removal rule as RemoveSelectedItem: first match only, notification always sent.
        /// </summary>
        private void RemoveSelectedItemSubType(sbyte itemType, short wrappedItemSubType)
        {
            for (int i = 0; i < _itemGroupData.Count; i++)
            {
                if (_itemGroupData[i].Item1 == itemType && _itemGroupData[i].Item2 == wrappedItemSubType)
                {
                    _itemGroupData.RemoveAt(i);
                    break;
                }
            }

            OnModifySelectedItems.Invoke(_itemGroupData);
            RefreshSelectedItems();
        }

        private void AddItemSubTypeToSelected(short wrappedItemSubType)
        {
            if (!MultipleChoice)
            {
                _itemGroupData.Clear();
                CGet<InfinityScroll>("ItemScroll").UpdateData(_showItemIdList.Count);
            }

            _itemGroupData.Add((NowItemType, wrappedItemSubType));
            OnModifySelectedItems.Invoke(_itemGroupData);
            RefreshSelectedItems();
        }

        /// <summary>
        /// 道具列表的类型
        /// </summary>
        private void OnTypeRender(int index, Refers refers)
        { }

        /// <summary>
        /// Maps x to -x - 1 and is its own inverse, e.g. 0 -&gt; -1, 5 -&gt; -6, -6 -&gt; 5, so any
        /// non-negative sub-type becomes a negative id that cannot collide with a template id.
        /// </summary>
        public static short WrapOrUnwrapItemSubType(short itemSubType) => (short)(-itemSubType - 1);

        /// <summary>
        /// Binds one scroll cell. The click handler toggles its captured state, adds or removes the
        /// entry, then calls this method again on the same cell to refresh the Selected mark and
        /// rebind the listener.
        /// </summary>
        private void OnItemRender(int index, Refers refers)
        {
            var selectState = false;
            if (CGet<CToggle>("SelectSubTypeToggle").isOn)
            {
                var wrappedItemSubType = _showItemIdList[index];
                var itemSubType = WrapOrUnwrapItemSubType(wrappedItemSubType);

                // Sub-type cells have no template of their own, so icon and background are looked
                // up with template id 0.
                refers.CGet<CImage>("IconBack").SetSprite(ItemUtils.GetItemIconBack(NowItemType, 0));
                refers.CGet<CImage>("Icon").SetSprite(ItemTemplateHelper.GetIcon(NowItemType, 0));
                refers.CGet<TextMeshProUGUI>("ItemName").text = $"{LocalStringManager.Get($"LK_ItemSubType_{itemSubType}")}";
                // Shows the unwrapped sub-type, not the negative stored value.
                refers.CGet<TextMeshProUGUI>("ItemTemplateId").text = itemSubType.ToString();

                selectState = IsItemSubTypeSelected(wrappedItemSubType);
                refers.CGet<CButton>("Button").ClearAndAddListener(() =>
                {
                    selectState = !selectState;
                    if (selectState) AddItemSubTypeToSelected(wrappedItemSubType);
                    else RemoveSelectedItemSubType(NowItemType, wrappedItemSubType);
                    OnItemRender(index, refers);
                });
            }
            else
            {
                var itemId = _showItemIdList[index];

                refers.CGet<CImage>("IconBack").SetSprite(ItemUtils.GetItemIconBack(NowItemType, itemId));
                refers.CGet<CImage>("Icon").SetSprite(ItemTemplateHelper.GetIcon(NowItemType, itemId));
                refers.CGet<TextMeshProUGUI>("ItemName").text = $"{ItemUtils.GetItemColorName(NowItemType, itemId)}";
                refers.CGet<TextMeshProUGUI>("ItemTemplateId").text = itemId.ToString();

                selectState = IsItemSelected(itemId);
                refers.CGet<CButton>("Button").ClearAndAddListener(() =>
                {
                    selectState = !selectState;
                    if (selectState) AddItemToSelected(itemId);
                    else RemoveSelectedItem(NowItemType, itemId);
                    OnItemRender(index, refers);
                });
            }
            // Applied in both modes from the state read before the click.
            refers.CGet<GameObject>("Selected").SetActive(selectState);
        }

        private void OnItemSearchInputValueChange(string inputString)
        {
            RefreshItemScroll();
        }

        private void OnItemTypeDropdownValueChanged(int newIndex)
        {
            RefreshItemScroll();
        }
    }
}

/*
 * Shows the coop's chickens in a scrolling grid, lets the player feed the selected one, and
 * animates the resulting affection change. OnInit wires up the grid and toggles. Once the listener
 * id is ready, InitChickens fetches pairs of template id and affection into _chickens, which the
 * grid, the detail panel and the feeding steps all index by position. Feeding runs in two halves:
 * FeedChicken opens an item picker whose callback sends the feed request, and OnNotifyGameData
 * receives the affection change and plays a timed sequence that ends with ShowFavor writing the
 * clamped value back into _chickens. A second toggle group switches between small and big cells,
 * and Refresh re-lays out the grid for the chosen size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using HarmonyLib;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Config;
using Image = UnityEngine.UI.Image;

public partial class UI_ChickenCoop : UIBase
{
    InfinityScroll _scroll;
    GameObject _chickenPrefab;
    Transform _content;
    CToggleGroup _contentGroup;
    /// <summary>
    /// Index into _chickens of the chicken last shown in the detail panel; -1 means none has been
    /// chosen yet, in which case OnChickensRender selects index 0.
    /// </summary>
    int _selectChicken = -1;
    /// <summary>
    /// 刚喂了的小鸡key
    /// </summary>
    int _feedChicken;
    /// <summary>
    /// 是否显示大鸡
    /// </summary>
    bool _viewSize;
    /// <summary>
    /// 喂食动画
    /// </summary>
    Sequence _feedAnim;
    /// <summary>
    /// 鸡的列表
    /// </summary>
    List<(ChickenItem,int)> _chickens;
    /// <summary>
    /// 建筑等级
    /// </summary>
    int _buildingLevel;
    /// <summary>
    /// 喂食后返回的好感度变化
    /// </summary>
    sbyte _returnFavor;
    /// <summary>
    /// 鸡的贴图路径
    /// </summary>
    public const string ChickenPath = "RemakeResources/Textures/Chicken";
    public override void OnInit(ArgumentBox argsBox)
    {
        // Used as the capacity in the title count, so three chickens at level 5 display as 3/5.
        argsBox.Get("BuildingLevel",out _buildingLevel);
        NeedDataListenerId = true;
        _scroll = CGet<InfinityScroll>("ChickenScrollView");
        _chickenPrefab = CGet<GameObject>("ChickenPrefab");
        _content = CGet<RectTransform>("Content");
        _contentGroup = _content.gameObject.GetComponent<CToggleGroup>();
        // Each visible cell is filled by OnChickensRender with its index into _chickens.
        _scroll.OnItemRender = OnChickensRender;
        _contentGroup.InitPreOnToggle();
        _scroll.SetTogGroup(_contentGroup);
        // Starts empty; InitChickens sets the real count once the data arrives.
        _scroll.SetDataCount(0);
        _feedChicken = -1;
        _chickens = new List<(ChickenItem, int)>();
        // Any selection change in the grid refreshes the detail panel, which reads the newly
        // active toggle's Key as the list index.
        _contentGroup.OnActiveToggleChange = (CToggle newTog,CToggle preTog) => ShowChickenMessage();
        // Data loading waits until the listener id is ready; the feed request later sent through
        // GameDataBridge is tied to that id.
        Element.OnListenerIdReady = ()=>
        {
            CGet<CToggleGroup>("ToggleGroup").InitPreOnToggle();
            // Changing the size toggle re-lays out the grid for small or big cells.
            CGet<CToggleGroup>("ToggleGroup").OnActiveToggleChange = (CToggle newTog,CToggle preTog) => Refresh();
            InitChickens();
        };
    }

    private void InitChickens()
    {
        short settlementId = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageSettlementId();
        SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall<int>(9, 82, settlementId, (int offset, RawDataPool dataPool) =>
        {
            List<int> chickensId = new();//所有鸡的id，[配置的id + 好感度]
            Serializer.Deserialize(dataPool, offset, ref chickensId);
            if (chickensId.Count == 0)
            {
                CGet<GameObject>("NoContent").SetActive(true);
            }else{
                CGet<GameObject>("NoContent").SetActive(false);
            }
            if(_chickens.Count > 0)
            _chickens.Clear();
            // The reply is flat, with two ints per chicken, so the loop steps by 2: [3, 40, 7, 95]
            // gives template 3 with affection 40 and template 7 with affection 95.
            for (int i = 0; i < chickensId.Count; i+=2)
            {
                ChickenItem chicken = Config.Chicken.Instance.GetItem((short)chickensId[i]);
                _chickens.Add((chicken,chickensId[i + 1]));
            }

            // Tells the scroll how many cells exist; rendering then pulls entries from _chickens.
            _scroll.UpdateData(_chickens.Count);
            CGet<TextMeshProUGUI>("Text").text = $"{LocalStringManager.Get("LK_Chicken_Name")}({_chickens.Count}/{_buildingLevel})";
            // Later shows re-run Refresh so the cell size follows the size toggle.
            Element.OnShowed += Refresh;
            Element.ShowAfterRefresh();//防止页面长度不够
        });
    }

    private void ShowChickenMessage()
    {
        CGet<GameObject>("TotolInfo").SetActive(true);
        CToggle select = _contentGroup.GetActive();
        (ChickenItem,int) chicken = _chickens[select.Key];
        _selectChicken = select.Key;
        Refers refers = select.gameObject.GetComponent<Refers>();
        TextMeshProUGUI chickenName = refers.CGet<TextMeshProUGUI>("Name");
        TextMeshProUGUI chickenNum = refers.CGet<TextMeshProUGUI>("Num");
        TextMeshProUGUI chickenInfo = refers.CGet<TextMeshProUGUI>("ChickenInfo");
        TextMeshProUGUI chickenFeatureInfo = refers.CGet<TextMeshProUGUI>("FeatureInfo");
        CImage chickenCircle = refers.CGet<CImage>("CircleValue");
        chickenNum.text = $"{chicken.Item2}";
        // Affection is on a 0 to 100 scale, so a value of 40 fills the ring to 0.4.
        chickenCircle.fillAmount = chicken.Item2 / 100f;
        chickenName.text = chicken.Item1.Name;
        chickenInfo.text = chicken.Item1.Desc;
        // The description comes from a character feature whose id is the chicken's template id
        // plus a fixed offset.
        CharacterFeatureItem feature = CharacterFeature.Instance.GetItem((short)(chicken.Item1.TemplateId + 0x106));
        chickenFeatureInfo.text = feature.Desc;
    }
    /// <summary>
    /// 喂食
    /// </summary>
    public void FeedChicken()
    {
        CToggle select = _contentGroup.GetActive();
        // With no chicken selected there is nothing to feed, so the method returns.
        if (null == select) return;
        int key = select.Key;
        // The template id is captured now and used later by the picker callback, so it names the
        // chicken that was selected when the picker opened.
        short curChicken = _chickens[key].Item1.TemplateId;
        ArgumentBox box = EasyPool.Get<ArgumentBox>();
        box.Set("showNone", true);
        box.SetObject("filterType", ItemSortAndFilter.ItemFilterType.Invalid);
        //动态类型筛选器
        List<ItemDisplayData> feedItems = new ();
        // Fetches the items for TaiwuCharId and opens the picker only after they arrive.
        SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall<int>(4, 19, SingletonObject.getInstance<BasicGameData>().TaiwuCharId, (int offset, RawDataPool dataPool) =>
        {
            List<ItemDisplayData> items = new ();
            Serializer.Deserialize(dataPool, offset, ref items);
            for (var i = 0; i < items.Count; i++)
            {
                // Keeps an item when its ItemType is 11 or 5, or when its sub type is 1204; every
                // other item is left out of the picker.
                if (!(items[i].Key.ItemType != 11 &&
                    items[i].Key.ItemType != 5) ||
                    ItemTemplateHelper.GetItemSubType(items[i].Key.ItemType,
                        items[i].Key.TemplateId) == 1204)
                {
                    feedItems.Add(items[i]);
                }
            }
            box.SetObject("DisplayData", feedItems);
            // Choosing an item sends the feed request with the chicken's template id and the item
            // key; the outcome arrives later in OnNotifyGameData.
            box.SetObject("callback", new Action<ItemKey>(curItemKey =>
            {
                GameDataBridge.AddMethodCall<int, ItemKey>(Element.GameDataListenerId, 9, 84, curChicken, curItemKey);
            }));

            UIElement.SelectItem.SetOnInitArgs(box);
            UIManager.Instance.ShowUI(UIElement.SelectItem);
        });
    }
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper wrapper in notifications)
        {
            Notification notification = wrapper.Notification;
            // Only notifications of type 1 are handled here.
            if (notification.Type != 1) continue;
            if (notification.DomainId == 9 && notification.MethodId==84)
            {//喂食方法调用
                // The reply is the signed affection change, stored in _returnFavor for the
                // animation steps.
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset,ref _returnFavor);
                _feedChicken = _selectChicken;
                // The grid and the feed button stay locked until ShowFavor unlocks them at the end
                // of the sequence.
                EditInteractable(false);
                // Timeline: particles start at 0.5s; at 1.5s they stop and the change appears as
                // blue text; at 3.5s the blue text fades; at 4s the new value appears.
                _feedAnim = DOTween.Sequence();
                _feedAnim.AppendInterval(0.5f);
                _feedAnim.AppendCallback(ShowParticle);
                _feedAnim.AppendInterval(1f);
                _feedAnim.AppendCallback(()=>{
                    CloseParticle();
                    HideFavorAndShowBlue();
                });
                _feedAnim.AppendInterval(2f);
                _feedAnim.AppendCallback(HideBlue);
                _feedAnim.AppendInterval(0.5f);
                _feedAnim.AppendCallback(ShowFavor);
            }
        }
    }
    /// <summary>
    /// 编辑是否可以交互
    /// </summary>
    /// <param name="isInteractable"></param>
    private void EditInteractable(bool isInteractable)
    {
        CGet<CButton>("FeedButton").interactable = isInteractable;
        foreach (CToggle toggle in _contentGroup.GetAll())
        {
            toggle.interactable = isInteractable;
        }
    }
    /// <summary>
    /// 显示心心、悲伤粒子效果
    /// </summary>
    private void ShowParticle()
    {
        // The effect plays on whichever cell is active when this step runs.
        CToggle select = _contentGroup.GetActive();
        Refers refers = select.gameObject.GetComponent<Refers>();
        // Any positive change counts as happy. Anything else plays the
        // sad effect.
        if(_returnFavor > 0)
        {//好感度增加
            refers.CGet<ParticleSystem>("Happy").gameObject.SetActive(true);
            refers.CGet<ParticleSystem>("Happy").Play(true);
        }else
        {//好感度减少
            refers.CGet<ParticleSystem>("Sad").gameObject.SetActive(true);
            refers.CGet<ParticleSystem>("Sad").Play(true);
        }
    }
    /// <summary>
    /// 隐藏好感度,显示蓝字
    /// </summary>
    private void HideFavorAndShowBlue()
    {
        CToggle select = _contentGroup.GetActive();
        Refers refers = select.gameObject.GetComponent<Refers>();
        TextMeshProUGUI favor = null;
        TextMeshProUGUI blue = null;
        // Key 1 of the size toggle means small cells, matching Refresh, so the small labels are
        // used; any other key uses the big ones.
        int key = CGet<CToggleGroup>("ToggleGroup").GetActive().Key;
        if(key == 1)
        {
            favor = refers.CGet<TextMeshProUGUI>("SmallNum");
            blue = refers.CGet<TextMeshProUGUI>("SmallBlue");
        }else
        {
            favor = refers.CGet<TextMeshProUGUI>("BigNum");
            blue = refers.CGet<TextMeshProUGUI>("BigBlue");
        }
        favor.gameObject.SetActive(false);
        // Shows the raw change, such as -5 or 10, not the new total.
        blue.text = $"{_returnFavor}";
        blue.gameObject.SetActive(true);
    }
    /// <summary>
    /// 淡出蓝字
    /// </summary>
    private void HideBlue()
    {
        CToggle select = _contentGroup.GetActive();
        Refers refers = select.gameObject.GetComponent<Refers>();
        TextMeshProUGUI blue = null;
        int key = CGet<CToggleGroup>("ToggleGroup").GetActive().Key;
        if (key == 1)
        {
            blue = refers.CGet<TextMeshProUGUI>("SmallBlue");
        }
        else
        {
            blue = refers.CGet<TextMeshProUGUI>("BigBlue");
        }
        // Runs a fade-out, then sets From and To back to 0 and 1 so the component is left set up
        // as a fade-in.
        blue.gameObject.GetComponent<TMPTextFadeAnimation>().From = 1f;
        blue.gameObject.GetComponent<TMPTextFadeAnimation>().To = 0f;
        blue.gameObject.GetComponent<TMPTextFadeAnimation>().Play();
        blue.gameObject.GetComponent<TMPTextFadeAnimation>().From = 0f;
        blue.gameObject.GetComponent<TMPTextFadeAnimation>().To = 1f;
    }
    /// <summary>
    /// 显示进度条与数值
    /// </summary>
    private void ShowFavor()
    {
        CToggle select = _contentGroup.GetActive();
        Refers refers = select.gameObject.GetComponent<Refers>();
        TextMeshProUGUI blue = null;
        TextMeshProUGUI favor = null;
        // Num and CircleValue belong to the detail panel and are updated along with the cell,
        // whichever size is shown.
        TextMeshProUGUI bigFavor = refers.CGet<TextMeshProUGUI>("Num");
        CImage circle = null;
        CImage bigCircle = refers.CGet<CImage>("CircleValue");
        int key = CGet<CToggleGroup>("ToggleGroup").GetActive().Key;
        if (key == 1)
        {
            favor = refers.CGet<TextMeshProUGUI>("SmallNum");
            circle = refers.CGet<CImage>("SmallCircle");
        }else
        {
            favor = refers.CGet<TextMeshProUGUI>("BigNum");
            circle = refers.CGet<CImage>("BigCircle");
        }
        if (CGet<CToggleGroup>("ToggleGroup").GetActive().Key == 1)
        {
            blue = refers.CGet<TextMeshProUGUI>("SmallBlue");
        }
        else
        {
            blue = refers.CGet<TextMeshProUGUI>("BigBlue");
        }
        blue.gameObject.SetActive(false);
        
        (ChickenItem,int) prechicken = _chickens[_selectChicken];
        // Affection is kept between 0 and 100 after feeding.
        // Example: 95 + 10 gives 100, and 40 + (-5) gives 35.
        int favorBuffer = Math.Max(0, Math.Min(100,_chickens[_selectChicken].Item2 + _returnFavor));
        favor.text = $"{favorBuffer}";
        EditFontSize(favorBuffer, favor);
        bigFavor.text = $"{favorBuffer}";//大小图通用
        favor.gameObject.SetActive(true);
        favor.gameObject.GetComponent<TMPTextFadeAnimation>().Play();
        circle.fillAmount = favorBuffer / 100f;
        bigCircle.fillAmount = favorBuffer / 100f;
        // List entries are value tuples, so the entry is replaced by removing it and inserting the
        // new pair at the same index, which keeps toggle keys aligned with list positions.
        _chickens.RemoveAt(_selectChicken);
        _chickens.Insert(_selectChicken, (prechicken.Item1, favorBuffer));
        // Unlocks the grid and the feed button that OnNotifyGameData locked.
        EditInteractable(true);
    }
    /// <summary>
    /// 编辑字体大小防止溢出显示
    /// </summary>
    /// <param name="favor"></param>
    /// <param name="text"></param>
    private void EditFontSize(int favor, TextMeshProUGUI text)
    {
        // Three-digit values get a smaller font, so 100 uses 20 and 99 uses 24.
        if(favor >= 100)
        {
            text.fontSize = 20f;
        }else
        {
            text.fontSize = 24f;
        }
    }
    /// <summary>
    /// 关闭效果
    /// </summary>
    private void CloseParticle()
    {
        CToggle select = _contentGroup.GetActive();
        Refers refers = select.gameObject.GetComponent<Refers>();
        // Both effects are stopped and hidden, whichever one played.
        refers.CGet<ParticleSystem>("Happy").Pause();
        refers.CGet<ParticleSystem>("Happy").gameObject.SetActive(false);
        refers.CGet<ParticleSystem>("Sad").Pause();
        refers.CGet<ParticleSystem>("Sad").gameObject.SetActive(false);
    }
    /// <summary>
    /// 编辑所有鸡的大小
    /// </summary>
    /// <param name="size">是否开启大鸡</param>
    private void EditChickensSize(bool size)
    {
        // Changes the prefab itself, which is then handed to UpdateStyle. Big cells are 363 by 363
        // and pass 3 as the count argument; small cells are 224 by 224 and pass 5. Both keep the
        // existing gap and padding.
        RectTransform rect = _chickenPrefab.GetComponent<RectTransform>();
        Transform big = _chickenPrefab.transform.Find("BigChickenPrefab");
        Transform small = _chickenPrefab.transform.Find("SmallChickenPrefab");
        big.gameObject.SetActive(size);
        small.gameObject.SetActive(!size);
        if (size)
        {
            rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 363);
            rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 363);
            _scroll.UpdateStyle(InfinityScroll.ScrollDirection.FromTop, 3,_scroll.Gap,_scroll.Padding,_chickenPrefab.GetComponent<Refers>());
        }
        else
        {
            rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 224);
            rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 224);
            _scroll.UpdateStyle(InfinityScroll.ScrollDirection.FromTop, 5, _scroll.Gap, _scroll.Padding, _chickenPrefab.GetComponent<Refers>());
        }
    }

    /// <summary>
    /// Fills the cell for one entry, using the small or big widgets as _viewSize chooses.
    /// </summary>
    void OnChickensRender(int index,Refers refers)
    {
        CImage chickenIcon;
        (ChickenItem,int) chicken = _chickens[index];
        TextMeshProUGUI num;
        TextMeshProUGUI name;
        CImage circle;
        if(_viewSize == false)
        {//小鸡
            chickenIcon = refers.CGet<CImage>("SmallChicken");
            num = refers.CGet<TextMeshProUGUI>("SmallNum");
            name = refers.CGet<TextMeshProUGUI>("SmallName");
            circle = refers.CGet<CImage>("SmallCircle");
        }else
        {//大鸡
            chickenIcon = refers.CGet<CImage>("BigChicken");
            num = refers.CGet<TextMeshProUGUI>("BigNum");
            name = refers.CGet<TextMeshProUGUI>("BigName");
            circle = refers.CGet<CImage>("BigCircle");
        }
        // The sprite path joins ChickenPath with the chicken's Display value, and the icon is
        // enabled only in the load callback, once a sprite has been assigned.
        ResLoader.Load<Sprite>(Path.Combine(ChickenPath, chicken.Item1.Display), delegate (Sprite sprite)
        {
            chickenIcon.sprite = sprite;
            chickenIcon.enabled = true;
        }, null);
        num.text = $"{chicken.Item2}";
        EditFontSize(chicken.Item2, num);
        circle.fillAmount = chicken.Item2 / 100f;
        name.text = chicken.Item1.Name;

        // Marks the remembered selection, or the first cell when none has been chosen, as on and
        // reports it to the group.
        if (index == _selectChicken || (_selectChicken == -1 && index == 0))
        {
            CToggle toggle = refers.gameObject.GetComponent<CToggle>();//修正进度
            toggle.isOn = true;
            _contentGroup.NotifyToggle(toggle, true, true);
        }
    }

    public void Refresh()
    {
        int key = CGet<CToggleGroup>("ToggleGroup").GetActive().Key;
        if (key == 1)
        {
            _viewSize = false;
        }else
        {
            _viewSize = true;
        }
        EditChickensSize(_viewSize);
        // Re-collects the grid's toggles so the group covers the cells present after the layout
        // change.
        _contentGroup.AddAllChildToggles();
    }
    protected override void OnClick(CButton btn)
    {
        if (btn.name.Equals("Close"))
        {//退出键
            QuickHide();
        }
    }
    public override void QuickHide()
    {
        // Completing with callbacks runs any pending sequence steps, so ShowFavor stores the new
        // affection and unlocks interaction before the window hides.
        if(_feedAnim != null)
        _feedAnim.Complete(true);
        base.QuickHide();
    }
}

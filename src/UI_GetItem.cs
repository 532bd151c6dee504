/*
 * Shows an acquisition result panel for one kind of result: items, fetched characters, a chicken,
 * a captive, a shave result, secret or normal information, or a combat skill with an optional
 * breakthrough outcome. OnInit copies the ArgumentBox into fields with defaults, sets the title
 * art and background through InitTitleAndBack, then ShowItem hides every panel and fills the first
 * branch that matches. Character data arrives later in OnNotifyGameData, and skill data arrives in
 * an async callback; each finishes drawing its panel there. Awake builds the title map and the
 * paused in/out DOTween sequences that reveal item cells one by one. Update lets Space or a left
 * click finish that reveal at once, and a right click closes the panel; OnDisable returns pooled
 * bonus cells and sends closing calls.
 */
using System;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character.AvatarSystem;
using 
System.Collections.Generic;
using System.IO;
using GameData.Domains.CombatSkill;
using GameData.Domains.Information;
using GameData.Domains.Item.Display;
using GameData.Domains.Taiwu;
using GameData.Domains.World;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GameData.Domains.Character.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Newtonsoft.Json;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using GameData.Domains;
using Config;
using Config.ConfigCells.Character;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Mod;
using HarmonyLib;
using TMPro;

public partial class UI_GetItem : UIBase
{
	/// <summary>
	/// Items to draw. ShowItem appends _brokenTool to this list, so the drawn count can be one more
	/// than the count passed in.
	/// </summary>
	private List<ItemDisplayData> _itemList;

	/// <summary>
	/// When true, item cells and the IntoWarehouseInfo object show the warehouse marker.
	/// </summary>
	private bool _intoWarehouse;

	/// <summary>
	/// Becomes true once the entry reveal has finished or been skipped, so the skip in Update runs
	/// at most once per show.
	/// </summary>
	private bool _isShowAll;

	/// <summary>
	/// Optional tool; when present it is added to the end of _itemList.
	/// </summary>
	private ItemDisplayData _brokenTool;

	/// <summary>
	/// -1 when absent; any value of 0 or more selects the chicken branch.
	/// </summary>
	private short _chickenTemplateId;

	/// <summary>
	/// Character ids to fetch for the character scroll; a non-empty list selects that branch.
	/// </summary>
	private List<int> _charIdList;

    /// <summary>
    /// Set by the async skill reply in ShowItem before RenderCombatSkill reads it.
    /// </summary>
    private CombatSkillDisplayData _combatSkill;

    /// <summary>
    /// -1 when absent; sent as the only entry of the skill lookup list.
    /// </summary>
    private short _combatSkillId;

    /// <summary>
    /// Bonus ids. Ids below CharacterPropertyReferenced.Instance.Count are character properties;
    /// higher ids are combat skill properties offset by that count (see RenderBonus).
    /// </summary>
    private List<short> _bonusType;

    /// <summary>
    /// Values for the bonuses; RenderBonus looks them up with keys derived from _bonusType.
    /// </summary>
    private SkillBreakBonusCollection _bonusCollection;

    private bool _combatSkillBreakResult;

    /// <summary>
    /// Captive ids to fetch; only the first returned character is drawn.
    /// </summary>
    private List<int> _kidnapId;

    /// <summary>
    /// Filled from the character reply; read by OnRenderCharacter and RenderKidnap.
    /// </summary>
    private List<CharacterDisplayData> _characterDisplayData;

    /// <summary>
    /// RenderCharacterShave reads index 0 as the old look and index 1 as the new one, so two
    /// entries are needed.
    /// </summary>
    private List<AvatarData> _shaveAvatar;

    private string _shaveName;

    private bool _shaveResult;
	
    private SecretInformationDisplayPackage _informationData;

    private NormalInformation _information;

    /// <summary>
    /// Cached box, kept while CombatBegin exists so that an OnInit call with null can reuse it.
    /// </summary>
    private ArgumentBox _box;

    /// <summary>
    /// Compared with localized strings to choose the background, the branch and the layout;
    /// InitTitleAndBack may cut it to four characters.
    /// </summary>
    private string _title;

    /// <summary>
    /// Index into _backNameList; keeps its previous value when the title matches none of the
    /// groups.
    /// </summary>
    private int _backIndex;

    private const string _backPath = "RemakeResources/Textures/GetItem";

    private string[] _backNameList = new[]
    {
	    "acquire_bg_0_1",
	    "acquire_bg_1_1",
	    "acquire_bg_2_1",
	    "acquire_bg_3_1",
	    "acquire_bg_4_1"
    };

    /// <summary>
    /// Maps four-character title keys to the number used in the title sprite name.
    /// </summary>
    private Dictionary<string, int> _titleList = new Dictionary<string, int>();
    
    /// <summary>
    /// Lists of this many items or more use the scrolling layout instead of a centered row.
    /// </summary>
    private const int showScrollItemCount = 9;

    /// <summary>
    /// Copies every argument into a field, with a default when it is absent, so later code never
    /// meets a null list. _title is read first because InitTitleAndBack needs it; ShowItem runs
    /// last because it needs all the other fields.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
	    // Caches only a non-null box, and only while CombatBegin exists; the null check below then
	    // takes the cached box.
	    if (UIElement.CombatBegin.Exist && argsBox != null)
	    {
		    _box = argsBox;
	    }

	    if (argsBox == null)
	    {
		    argsBox = _box;
	    }
	    
	    argsBox.Get("Title", out _title);

		InitTitleAndBack();
		
	    if (!argsBox.Get("DisplayData", out _itemList))
		{
			_itemList = new List<ItemDisplayData>();
		}

	    argsBox.Get("IntoWarehouse", out _intoWarehouse);

	    argsBox.Get("BrokenTool", out _brokenTool);

	    if (!argsBox.Get("CharIdList", out _charIdList))
	    {
		    _charIdList = new List<int>();
	    }

	    if (!argsBox.Get("ChickenTemplateId", out _chickenTemplateId))
	    {
		    _chickenTemplateId = -1;
	    }
	    
	    if (!argsBox.Get("CombatSkillId", out _combatSkillId))
	    {
		    _combatSkillId = -1;
	    }

	    if (!argsBox.Get("BreakResult", out _combatSkillBreakResult))
	    {
		    _combatSkillBreakResult = false;
	    }

	    if (!argsBox.Get("BonusType", out _bonusType))
	    {
		    _bonusType = new List<short>();
	    }
	    
	    if (!argsBox.Get("BonusCollection", out _bonusCollection))
	    {
		    _bonusCollection = new SkillBreakBonusCollection();
	    }

	    if (!argsBox.Get("KidnapId", out _kidnapId))
	    {
		    _kidnapId = new List<int>();
	    }

	    if (!argsBox.Get("ShaveAvatar", out _shaveAvatar))
	    {
		    _shaveAvatar = new List<AvatarData>();
	    }

	    if (!argsBox.Get("ShaveCharName", out _shaveName))
	    {
		    _shaveName = "";
	    }

	    if (!argsBox.Get("ShaveResult", out _shaveResult))
	    {
		    _shaveResult = false;
	    }

	    if (!argsBox.Get("SecretInformationDisplayPackage", out _informationData))
	    {
		    _informationData = new SecretInformationDisplayPackage();
	    }

	    if (!argsBox.Get("NormalInformation", out _information))
	    {
		    _information = new NormalInformation();
	    }

	    // Every field is copied out before the box is cleared. A box cached for combat is kept
	    // whole, for a later call with null.
	    if (argsBox != _box) argsBox.Clear();
	    
	    // Reset so that the skip in Update can fire again for this show.
	    _isShowAll = false;
	    
	    ShowItem();

	    // The background starts transparent; the entry sequence fades it to 1.
	    var bk = CGet<CanvasGroup>("Background");
	    bk.alpha = 0;
    }

    /// <summary>
    /// Handles the reply to the character request sent by ShowItem, matching the same domain and
    /// method ids. The list is deserialized into _characterDisplayData, then the title picks either
    /// the single captive view or the full character scroll.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
	    foreach (var notificationWrapper in notifications)
	    {
		    var notification = notificationWrapper.Notification;
		    if (notification.Type == 1)
		    {
			    if(notification.DomainId == 4 && notification.MethodId == 38)
			    {
				    var cData = new List<CharacterDisplayData>();
				    Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref cData);
				    _characterDisplayData = cData;

				    // The captive title draws only the first character; the other title fills a
				    // scroll with one cell per character.
				    if (_title.Equals(LocalStringManager.Get(2274)))
				    {
					    RenderKidnap();
				    }
				    else if (_title.Equals(LocalStringManager.Get(2273)))
				    {
					    // The render callback is set before UpdateData so the cells it creates are
					    // filled.
					    CGet<GameObject>("CharacterScrollView").GetComponent<InfinityScroll>().OnItemRender = OnRenderCharacter;
					    CGet<GameObject>("CharacterScrollView").SetActive(true);
					    CGet<GameObject>("CharacterScrollView").GetComponent<InfinityScroll>().UpdateData(_characterDisplayData.Count);
				    }
			    }
		    }
	    }
    }

    /// <summary>
    /// Hides every panel first, so only one shows, and then takes the first matching branch in this
    /// order: items, character ids, chicken, captives, shave title, secret information, normal
    /// information title, skill titles. For example, a box with both items and a chicken id shows
    /// only the items.
    /// </summary>
    private void ShowItem()
    {
	    var itemScroll = CGet<InfinityScroll>("ItemScroll");
        itemScroll.gameObject.SetActive(false);
		var combatSkillItem = CGet<Refers>("CombatSkillItem");
        combatSkillItem.gameObject.SetActive(false);
		var information = CGet<Refers>("InformationTemplate");
		information.gameObject.SetActive(false);
		var secretInformation = CGet<Refers>("SecretInformationTemplate");
		secretInformation.gameObject.SetActive(false);
		var characterShave = CGet<Refers>("CharacterShave");
		characterShave.gameObject.SetActive(false);
		var kidnap = CGet<Refers>("Kidnap");
		kidnap.gameObject.SetActive(false);
        CGet<GameObject>("CharacterScrollView").SetActive(false);
        CGet<GameObject>("ChickenObj").SetActive(false);

        if (_itemList.Count > 0)
        {
            // Runs on every ShowItem call; the tool cell is the last index.
            if (_brokenTool != null) _itemList.Add(_brokenTool);
            
            bool move = _itemList.Count >= showScrollItemCount;
            
            // For a centered row, x = 882 - (250*((n-1)/2) + 125*((n-1)%2)) with integer division.
            // n=1 gives 882, n=2 gives 757, n=3 gives 632 and n=4 gives 507: each extra item moves
            // the row 125 left, half of the 250 cell pitch. From 9 items the list sits at (61, 0).
            var itemListPoint = new Vector2(move ? 61 : (882 - (250 * ((_itemList.Count - 1) / 2) + 125 * ((_itemList.Count - 1) % 2))), move ? 0 : -127);
            
            if (itemScroll.OnItemRender == null) itemScroll.OnItemRender = OnRenderItem;
            itemScroll.UpdateData(_itemList.Count);
            itemScroll.GetComponent<RectTransform>().anchoredPosition = itemListPoint;
			
	        // The scrollbar appears only in the scrolling layout, where the viewport height
	        // doubles from 235 to 490.
	        itemScroll.GetComponent<CScrollRect>().ScrollBar.gameObject.SetActive(move);
	        itemScroll.GetComponent<CScrollRect>().Viewport.sizeDelta = new Vector2(2037, move ? 490 : 235);
			
            // 正向查看 物品列表中有特殊物品
            bool hasLegendItems = false;
            
            // Prepares each active cell for the reveal: center pivot, double scale, transparent,
            // tooltip off. The callback in Awake's sequence undoes each of these. The grade check
            // covers every item, including items whose cell is not active.
            for (int i = 0; i < _itemList.Count; i++)
            {
	            // 强制显示所有物品
	            Refers child = itemScroll.GetActiveCell(i);
	            if (child != null)
	            {
		            RectTransform rectTransform = child.GetComponent<RectTransform>();
		            child.transform.Find("IconBack").GetComponent<CImage>().SetSprite("acquire_wupindi");

		            CanvasGroup canvasGroup = child.GetComponent<CanvasGroup>();
		            RectTransform itemTrans = rectTransform;
		            // Moving the pivot from the top-left to the center would shift the cell, so it
		            // is moved half its width right and half its height down to stay in place.
		            Vector2 vector22 = new Vector2(itemTrans.sizeDelta.x / 2f, -itemTrans.sizeDelta.y / 2f);
		            itemTrans.pivot = new Vector2(0.5f, 0.5f);
		            itemTrans.anchoredPosition += vector22;
		            
		            itemTrans.localScale = new Vector3(2, 2, 1f);

		            canvasGroup.alpha = 0;
		            
		            //禁用MouseTip组件
		            child.GetComponent<MouseTipDisplayer>().enabled = false;
	            }

	            // 特殊物品
	            var key = _itemList[i].Key;
	            if (ItemTemplateHelper.GetGrade(key.ItemType,key.TemplateId) >= 4)
		            hasLegendItems = true;
            }

            // 控制播放音效 普通or传说
            itemScroll.gameObject.SetActive(true);
            // The sound plays when the element becomes active: the legend sound if any item has
            // grade 4 or higher, otherwise the normal one.
            Element.OnActive += () => AudioManager.Instance.PlaySound(hasLegendItems ? "ui_collect_get_legend" : "ui_collect_get_normal", false);
	        
        }
        else if (_charIdList.Count > 0)
        {
	        // The scroll stays hidden until OnNotifyGameData receives the characters and turns it
	        // on.
	        var characterScroll = CGet<GameObject>("CharacterScrollView");
	        characterScroll.gameObject.SetActive(false);
	        
	        // The reply comes back as a notification and is handled in OnNotifyGameData.
	        GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)38, _charIdList);
        }
        else if (_chickenTemplateId >= 0)
        {
	        RenderChicken();
        }
        else if (_kidnapId.Count > 0)
        {
	        // Captives are requested here and drawn only when the character reply arrives (RenderKidnap).
	        GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)38, _kidnapId);
	        return;
        }
        else if (_title.Equals(LocalStringManager.Get(2112)))
        {
	        RenderCharacterShave();
        }
        else if (_informationData.SecretInformationDisplayDataList.Count > 0)
        {
	        // Every entry refreshes the one SecretInformationTemplate object, so each call
	        // rewrites that same view.
	        foreach (var data in _informationData.SecretInformationDisplayDataList)
	        {
		        var info = secretInformation.gameObject;
		        var infoRt = info.GetComponent<RectTransform>();
		        info.SetActive(true);
		        infoRt.localScale = Vector3.one;
		        UI_CharacterMenuInformation.RefreshSecretInformationView(info.GetComponent<Refers>(), data, _informationData);
	        }
        }
        else if (_title.Equals(LocalStringManager.Get(2264)))
        {
	        var info = information.gameObject;
	        var infoRt = info.GetComponent<RectTransform>();
	        info.SetActive(true);
	        infoRt.localScale = Vector3.one;
	        UI_CharacterMenuInformation.RefreshNormalInformationView(info.GetComponent<Refers>(), _information);
        }
        else if (_title.Equals(LocalStringManager.Get(2275)) || _title.Equals(LocalStringManager.Get(2272)))
        {
	        // Looks up display data for this one skill of the Taiwu character. The callback takes
	        // the first result, stores it in _combatSkill and then draws it.
	        int taiwuId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
	        List<short> skills = new List<short>();
	        skills.Add(_combatSkillId);
	        AsynchMethodCall<int, List<short>>((ushort)7, (ushort)0, taiwuId, skills, (offset, dataPool) =>
	        {
		        var skillList = new List<CombatSkillDisplayData>();
		        Serializer.Deserialize(dataPool, offset, ref skillList);
		        _combatSkill = skillList[0];
		        RenderCombatSkill();
	        });
        }
    }

    /// <summary>
    /// Picks a background index from the title's group, loads that sprite asynchronously and turns
    /// on the image only once it has loaded, then sets the title sprite from _titleList.
    /// </summary>
    private void InitTitleAndBack()
    {
	    // Titles are mapped through _titleList, which Awake fills once. While it is empty (a first
	    // show's OnInit, before Awake), nothing is loaded or mapped; Awake maps that one.
	    if (_titleList.Count <= 0)
	    {
		    return;
	    }
		if (_title.Equals(LocalStringManager.Get(1116)) || _title.Equals(LocalStringManager.Get(2264)) || _title.Equals(LocalStringManager.Get(2265)))
		{
			_backIndex = 4;
		}
		else if (_title.Equals(LocalStringManager.Get(2266)) || _title.Equals(LocalStringManager.Get(2267)) || _title.Equals(LocalStringManager.Get(2268)) || _title.Equals(LocalStringManager.Get(2269)) || _title.Equals(LocalStringManager.Get(2270)))
		{
			_backIndex = 3;
		}
		else if (_title.Equals(LocalStringManager.Get(2271)) || _title.Equals(LocalStringManager.Get(2272)))
		{
			_backIndex = 2;
		}
		else if (_title.Equals(LocalStringManager.Get(1117)) || _title.Equals(LocalStringManager.Get(2273)) || _title.Equals(LocalStringManager.Get(2274)) || _title.Equals(LocalStringManager.Get(2112)))
		{
			_backIndex = 1;
		}
		else if (_title.Equals(LocalStringManager.Get(2275)))
		{
			_backIndex = 0;
		}
		
		var back = CGet<CImage>("Back");
		var title = CGet<RectTransform>("Title").GetChild(0).GetComponent<CImage>();
		// Loading is asynchronous; until the callback runs, the Back image keeps its previous
		// sprite and enabled state.
		ResLoader.Load<Sprite>(Path.Combine(_backPath, _backNameList[_backIndex]), sprite =>
        {
            back.sprite = sprite;
            back.enabled = true;
        });
		
		// This overwrites the _title field itself. Titles of five or more characters are cut to
		// their first four characters to match the four-character keys, and every later comparison
		// of _title sees the shortened form.
		if (_title.Length >= 4 + 1)
		{
			_title = _title.Substring(0, 4);
		}
		// A title that is not a key makes the dictionary indexer throw KeyNotFoundException.
		title.SetSprite($"acquire_mingcheng_{_titleList[_title]}", false);
    }
    
    /// <summary>
    /// Fills the title map before calling InitTitleAndBack, so the title that OnInit already set
    /// gets its art. Builds both sequences in the paused state and wires the close button.
    /// </summary>
    private void Awake()
    {
	    _titleList.Add("功法突破", 0);
	    _titleList.Add("梳头修面", 1);
	    _titleList.Add("关押人物", 2);
	    _titleList.Add("招揽人物", 3);
	    _titleList.Add("获得元鸡", 4);
	    _titleList.Add("习得功法", 5);
	    _titleList.Add("习得技艺", 6);
	    _titleList.Add("制造成功", 7);
	    _titleList.Add("解毒成功", 8);
	    _titleList.Add("淬毒成功", 9);
	    _titleList.Add("精制成功", 10);
	    _titleList.Add("修理成功", 11);
	    _titleList.Add("获得秘闻", 12);
	    _titleList.Add("获得见闻", 13);
	    _titleList.Add("获得物品", 14);
	    
	    InitTitleAndBack();
	    
        var closeBtn = GetComponent<CButton>();

        closeBtn.ClearAndAddListener(QuickHide);
        
        var back = CGet<CanvasGroup>("Background");
        var lineTop = CGet<RectTransform>("TopLine");
        var lineBottom = CGet<RectTransform>("BottomLine");
        
        var cardBack = CGet<CImage>("Back");
        // The card back starts with zero height and the entry sequence scales it to full size.
        cardBack.rectTransform.localScale = Vector3.one.SetY(0);
        var cardTitle = CGet<RectTransform>("Title");
        // The title starts at double size; the sequence shrinks it to 1 while it moves in from
        // (7.5, 903).
        cardTitle.localScale = new Vector3(2, 2, 2);
        
        var itemScroll = CGet<InfinityScroll>("ItemScroll");
        
        
        AnimSequenceIn = DOTween.Sequence();
        AnimSequenceIn.AppendInterval(0.01f);
		AnimSequenceIn.Append(back.DOFade(1, 0.2f));
		// From() makes each line move from the given position to its current one.
		AnimSequenceIn.Join(lineTop.DOLocalMove(new Vector3(4, 0, 0), 0.2f).From());
		AnimSequenceIn.Join(lineBottom.DOLocalMove(new Vector3(4, 0, 0), 0.2f).From());
		AnimSequenceIn.Join(cardBack.rectTransform.DOScale(Vector3.one, 0.2f));
		AnimSequenceIn.Append(cardTitle.DOLocalMove(new Vector3(7.5f, 903f, 0f), 0.2f).From().SetEase(Ease.InQuint));
		AnimSequenceIn.Join(cardTitle.DOScale(Vector3.one, 0.2f).SetEase(Ease.InQuint));
		// Reveals the cells prepared in ShowItem one after another: each starts 0.2 s after the
		// one before and scales to 1 while fading in.
		AnimSequenceIn.AppendCallback(()=>
		{
			for (int i = 0; i < _itemList.Count; i++)
			{
				Refers child = itemScroll.GetActiveCell(i);
				if (child != null)
				{
					RectTransform itemTrans = child.GetComponent<RectTransform>();
					CanvasGroup canvasGroup = child.GetComponent<CanvasGroup>();
					
					//在视图之外动态加载不改变位置
					itemTrans.SetParent(itemScroll.transform);
					
					//从中心按下落顺序放大
					itemTrans.DOScale(Vector3.one, 0.2f).SetDelay(0.2f*i).SetEase(Ease.InQuad).OnComplete(()=>
					{
						// Reverses the shift made in ShowItem: going back to a top-left pivot
						// needs a move of half the width left and half the height up, and only
						// then is the cell put back under Content.
						Vector2 vector22 = new Vector2(-itemTrans.sizeDelta.x / 2f, itemTrans.sizeDelta.y / 2f);
						itemTrans.SetParent(itemScroll.GetComponent<CScrollRect>().Content);
						itemTrans.pivot = Vector2.up;
						itemTrans.anchoredPosition += vector22;
						
						//启用MouseTip组件
						child.GetComponent<MouseTipDisplayer>().enabled = true;
					});
					canvasGroup.DOFade(1, 0.2f).SetDelay(0.2f*i).SetEase(Ease.InExpo);
				}
			}
		});
		// Waits 0.2 s per item so the last staggered cell finishes first; 5 items wait 1.0 s. The
		// count is read when Awake builds the sequence, not when it plays.
		AnimSequenceIn.AppendInterval(0.2f * _itemList.Count);
		//动画完成后开放按钮交互
		AnimSequenceIn.AppendCallback(()=>
		{
			// The button becomes usable only here or in CanHide, so closing is blocked during the
			// reveal.
			closeBtn.interactable = true;
			_isShowAll = true;
		});
		AnimSequenceIn.Pause();
		
		AnimSequenceOut = DOTween.Sequence();
		AnimSequenceOut.Append(back.DOFade(0, 0.2f));
		AnimSequenceOut.Pause();
    }
    
    /// <summary>
    /// Returns every bonus cell made by RenderCombatSkill to the pool, then sends three game data
    /// calls under this element's listener id, one of them naming this element as closed.
    /// </summary>
    private void OnDisable()
	{
		var replaceBook = CGet<Refers>("CombatSkillItem");
		var lines = replaceBook.CGet<GameObject>("Content");
		var content = lines.GetComponent<RectTransform>();
		for (int i = 0; i < content.childCount; i++)
		{
			PoolManager.Destroy("GetItem_OutComePrefab", content.GetChild(i).gameObject);
		}
		
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)18, (ushort)2);
		
		// 动画关闭 发送domain call
		GameDataBridge.AddMethodCall<string, string>(Element.GameDataListenerId, (ushort)12, (ushort)6, "UI_Closed", Element.Name);
		GameDataBridge.AddMethodCall<string, int>(Element.GameDataListenerId, (ushort)12, (ushort)2, string.Empty, 0);
	}
    
    /// <summary>
    /// Complete(true) runs the sequence callbacks, including the one that enables the button. The
    /// button is then disabled again and re-enabled after 1 s, so the click that skipped the reveal
    /// does not also close the panel.
    /// </summary>
    private void Update()
    {
	    // 全部显示
	    bool isCanSpace = CommonCommandKit.Space.Check(Element);
	    if (GetComponent<CButton>().interactable && (isCanSpace || Input.GetKey(KeyCode.Mouse0)) && !_isShowAll)
	    {
		    AnimSequenceIn.Complete(true);
		    GetComponent<CButton>().interactable = false;
		    // CanHide is invoked by name, so renaming that method breaks this call without a
		    // compiler error.
		    Invoke("CanHide",1f);
		    _isShowAll = true;
	    }
	    // A right click closes the panel only while the button is usable.
	    if (GetComponent<CButton>().interactable && CommonCommandKit.RightMouse.Check(Element))
	    {
		    QuickHide();
	    }
    }

    private void CanHide()
    {
	    GetComponent<CButton>().interactable = true;
    }

	#region Render
	/// <summary>
	/// SetData runs first because a cricket's name comes from the CricketView it fills. Stackable
	/// items show an amount such as "X 3"; other items show current durability, colored by its
	/// ratio to the maximum, then "/max".
	/// </summary>
	private void OnRenderItem(int index, Refers itemRefers)
	{
		var itemDisplayData = _itemList[index];
		var itemView = (ItemView)itemRefers;
		itemView.SetData(itemDisplayData, false, -1);

		string str = (itemDisplayData.Key.ItemType == ItemType.Cricket) ? itemView.CGet<CricketView>("CricketView").Name : ItemTemplateHelper.GetName(itemDisplayData.Key.ItemType, itemDisplayData.Key.TemplateId);
		sbyte grade = ItemTemplateHelper.GetGrade(itemDisplayData.Key.ItemType, itemDisplayData.Key.TemplateId);
		itemView.CGet<TextMeshProUGUI>("Name").text = str.SetColor(Colors.Instance.GradeColors[grade]);

		var stackNum = itemView.CGet<TextMeshProUGUI>("Count");
		stackNum.transform.parent.gameObject.SetActive(true);
		bool isStackable = ItemTemplateHelper.IsStackable(itemDisplayData.Key.ItemType, itemDisplayData.Key.TemplateId);
		if (isStackable)
		{
			stackNum.text = $"X {itemDisplayData.Amount}";
		}
		else
		{
			stackNum.text = (itemDisplayData.Durability.ToString().SetColor(ItemView.GetColorNameByDurable(itemDisplayData.Durability, itemDisplayData.MaxDurability)) + $"/{itemDisplayData.MaxDurability}".SetColor("lightwhite"));
		}

		// When a broken tool was passed, the cell at index 1 shows the mask and tool mark and
		// hides the warehouse marker.
		itemView.CGet<GameObject>("IntoWarehouse").SetActive(_intoWarehouse && (_brokenTool == null || index != 1));
		itemView.CGet<GameObject>("IconMask").SetActive(_brokenTool != null && index == 1);
		itemView.CGet<GameObject>("ToolMark").SetActive(_brokenTool != null && index == 1);
		
		// The durability line is hidden only for the title with string id 1116.
		if(!_title.Equals(LocalStringManager.Get(1116)))
		{
			itemView.CGet<TextMeshProUGUI>("Durability").gameObject.SetActive(true);
			string str2 = (itemDisplayData.Durability <= itemDisplayData.MaxDurability) ? string.Format("<color=#{0}>{1}</color>", "brightred", itemDisplayData.Durability).ColorReplace() : string.Format("<color=#{0}>{1}</color>", "pinkyellow", itemDisplayData.Durability).ColorReplace();
			itemView.CGet<TextMeshProUGUI>("Durability").text = string.Format("耐久：{0}{1}", str2, itemDisplayData.MaxDurability);
		}
		else
		{
			itemView.CGet<TextMeshProUGUI>("Durability").gameObject.SetActive(false);
		}

		// Each rendered cell also sets this panel-level object to match _intoWarehouse.
		if (_intoWarehouse)
		{
			CGet<GameObject>("IntoWarehouseInfo").SetActive(true);
		}
		else
		{
			CGet<GameObject>("IntoWarehouseInfo").SetActive(false);
		}
	}

	/// <summary>
	/// Fills one character cell with the avatar, the concatenated name parts from GetName, the
	/// formatted age and the birth month name.
	/// </summary>
	private void OnRenderCharacter(int index, Refers charRefers)
	{
		CharacterDisplayData v = _characterDisplayData[index];

		UICommon.Character.Avatar.Avatar avatar = charRefers.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
		avatar.Refresh(v);

		var (givenName , surnameName) = v.FullName.GetName(v.Gender, SingletonObject.getInstance<BasicGameData>().CustomTexts);
		
		charRefers.CGet<TextMeshProUGUI>("Name").text = givenName + surnameName;
		charRefers.CGet<TextMeshProUGUI>("Age").text = LocalStringManager.GetFormat(52, v.CurrAge);
		charRefers.CGet<TextMeshProUGUI>("Born").text = Month.Instance[(sbyte)v.BirthDate].Name;
	}

	/// <summary>
	/// Returns quietly when the template is missing, and ChickenObj then stays hidden as ShowItem
	/// left it. Otherwise the object is shown only after its texture loads.
	/// </summary>
	private void RenderChicken()
	{
		var chickenItem = Chicken.Instance.GetItem(_chickenTemplateId);
		if (chickenItem == null)
		{
			return;
		}
		CGet<TextMeshProUGUI>("ChickenName").text = "· " + chickenItem.Name;
		CGet<TextMeshProUGUI>("ChickenDesc").text = " - "+ chickenItem.Desc;
		var path = System.IO.Path.Combine("RemakeResources/Textures/Chicken", chickenItem.Display);
		ResLoader.Load<Texture2D>(path, texture =>
		{
			CGet<CRawImage>("ChickenImg").texture = texture;
			CGet<CRawImage>("ChickenImg").SetNativeSize();
			CGet<GameObject>("ChickenObj").SetActive(true);
		});
	}

	/// <summary>
	/// Draws only the first fetched character, by monastic title or name.
	/// </summary>
	private void RenderKidnap()
	{
		var kidnap = CGet<Refers>("Kidnap");
		kidnap.gameObject.SetActive(true);
		
		UICommon.Character.Avatar.Avatar avatar = kidnap.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
		avatar.Refresh(_characterDisplayData[0]);
		
		kidnap.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_characterDisplayData[0]);
	}

	/// <summary>
	/// Needs two avatars in _shaveAvatar; both name labels get the same name.
	/// </summary>
	private void RenderCharacterShave()
	{
		var characterShave = CGet<Refers>("CharacterShave");
		characterShave.gameObject.SetActive(true);

		UICommon.Character.Avatar.Avatar avatar = characterShave.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
		UICommon.Character.Avatar.Avatar avatarNew = characterShave.CGet<UICommon.Character.Avatar.Avatar>("AvatarNew");
		avatar.Refresh(_shaveAvatar[0], 16);
		avatarNew.Refresh(_shaveAvatar[1], 16);

		characterShave.CGet<TextMeshProUGUI>("Name1").text = _shaveName;
		characterShave.CGet<TextMeshProUGUI>("Name2").text = _shaveName;
		characterShave.CGet<TextMeshProUGUI>("Text").text = _shaveResult ? "梳头修面成功了！" : "梳头修面失败了！";
	}

	/// <summary>
	/// Handles two titles. For the breakthrough title, a failure shows BreakFalse and hides the
	/// bonus row. A success lays out one pooled cell per bonus, or hides the row when there are
	/// none. For the other title, the breakthrough part is hidden.
	/// </summary>
	private void RenderCombatSkill()
	{
		var combatSkillItem = CGet<Refers>("CombatSkillItem");
		combatSkillItem.gameObject.SetActive(true);
		
		var combatSkill = combatSkillItem.CGet<CombatSkillView>("CombatSkillView");
		combatSkill.SetData(_combatSkill, true, false, true);

		if (_title.Equals(LocalStringManager.Get(2275)))
		{
			// 突破 默认显示内容和BreakFalse 突破成功就在就显示出来
			combatSkillItem.CGet<GameObject>("BreakResult").SetActive(true);
			if (!_combatSkillBreakResult)
			{
				combatSkillItem.CGet<GameObject>("BreakFalse").SetActive(true);
				combatSkillItem.CGet<TextMeshProUGUI>("BreakInfo").text = "突破失败！";
				combatSkillItem.CGet<GameObject>("Line").SetActive(false);
				combatSkillItem.CGet<RectTransform>("HorizontalScrollView").gameObject.SetActive(false);
			}
			else
			{
				combatSkillItem.CGet<GameObject>("BreakFalse").SetActive(false);
				combatSkillItem.CGet<TextMeshProUGUI>("BreakInfo").text = "突破成功！";
				if (_bonusType.Count > 0)
				{
					combatSkillItem.CGet<GameObject>("Line").SetActive(true);
					combatSkillItem.CGet<RectTransform>("HorizontalScrollView").gameObject.SetActive(true);

					
					// The template is registered as the pool source before any object is taken
					// from it.
					PoolManager.SetSrcObject("GetItem_OutComePrefab", combatSkillItem.CGet<GameObject>("OutcomeTemplate"));
                    
					var scrollView = combatSkillItem.CGet<RectTransform>("HorizontalScrollView");
					var viewport = scrollView.GetComponent<CScrollRect>().Content;

					// Cells go in one row at y 15, with x starting at -194 + 204 = 10 and then
					// 214, 418 and so on.
					float height = 15f;
					
					float width = -194;
					
					for (int i = 0; i < _bonusType.Count; i++)
					{
						GameObject view = PoolManager.GetObject("GetItem_OutComePrefab");
						view.transform.SetParent(viewport, false);
						width += 204f;
						view.GetComponent<RectTransform>().anchoredPosition = new Vector2(width, height);

						RenderBonus(i, view.GetComponent<Refers>());
					}
					// 重新规划容器位置
					if (_bonusType.Count < 6)
					{
						var rectWidth = 520f - (204f * ((_bonusType.Count - 1) / 2) + 107 * ((_bonusType.Count - 1) % 2)) ;
						scrollView.anchoredPosition = new Vector2(rectWidth, -203.6f);
					}
				}
				else
				{
					combatSkillItem.CGet<GameObject>("Line").SetActive(false);
					combatSkillItem.CGet<RectTransform>("HorizontalScrollView").gameObject.SetActive(false);
				}
			}
		}
		else if (_title.Equals(LocalStringManager.Get(2272)))
		{
			// 不显示突破情况
			combatSkillItem.CGet<GameObject>("BreakResult").SetActive(false);
			combatSkillItem.CGet<GameObject>("Line").SetActive(false);
		}
	}

	/// <summary>
	/// Skips a null or inactive cell. Ids are split at the count of CharacterPropertyReferenced;
	/// with 100 entries, for example, id 103 reads combat property 3. A positive value goes to
	/// ValueUp with a plus sign; zero or a negative value goes to ValueDown. A "%" is added when
	/// the property is a percentage.
	/// </summary>
	public void RenderBonus(int i, Refers refers)
	{
		if (null == refers) return;
		if (!refers.gameObject.activeInHierarchy) return;

		bool IsCombatBonus = _bonusType[i] >= CharacterPropertyReferenced.Instance.Count;
		if (!IsCombatBonus)//CharacterBonus
		{
			// 奖励类型
			short propertyType = _bonusType[i];
			// 属性显示类型
			short displayProperty = CharacterPropertyReferenced.Instance[propertyType].DisplayType;
			var cpd = CharacterPropertyDisplay.Instance[displayProperty];
			// 属性名称
			refers.CGet<TextMeshProUGUI>("Title").SetText(cpd.Name);

			// The dictionary indexer throws when the collection has no value for this property.
			short value = _bonusCollection.CharacterPropertyBonusDict[propertyType];

			if (value > 0)
			{
				refers.CGet<TextMeshProUGUI>("ValueUp").text = $"+{value}{(cpd.IsPercent ? "%" : string.Empty)}";
				refers.CGet<TextMeshProUGUI>("ValueDown").text = string.Empty;
			}
			else
			{
				refers.CGet<TextMeshProUGUI>("ValueUp").text = string.Empty;
				refers.CGet<TextMeshProUGUI>("ValueDown").text = $"{value}{(cpd.IsPercent ? "%" : string.Empty)}";
			}
		}
		else//CombatBonus
		{
			// Removes the character property offset to get the combat property key, which is cast
			// to sbyte for the template lookup.
			short property = (short)(_bonusType[i] - CharacterPropertyReferenced.Instance.Count);

			// 属性显示类型
			var combatCpd = CombatSkillProperty.Instance.GetItem((sbyte)property);
			if(combatCpd == null) throw new Exception($"failed to get CombatSkillProperty of template id {property},convert from bonusType id {_bonusType[i]}");
			short value = _bonusCollection.CombatSkillPropertyBonusDict[property];

			// 属性名称
			refers.CGet<TextMeshProUGUI>("Title").SetText(combatCpd.Name);
			
			if (value > 0)
			{
				string valueUp = $"+{value}{(combatCpd.IsPercent ? "%" : string.Empty)}";
				// Colored only when the template names a color; otherwise the text keeps the
				// label's own style.
				if (!string.IsNullOrEmpty(combatCpd.PlusColor)) valueUp = valueUp.SetColor(Colors.Instance[combatCpd.PlusColor]);
				refers.CGet<TextMeshProUGUI>("ValueUp").text = valueUp;
				refers.CGet<TextMeshProUGUI>("ValueDown").text = string.Empty;
			}
			else
			{
				refers.CGet<TextMeshProUGUI>("ValueUp").text = string.Empty;
				string valueMinus = $"{value}{(combatCpd.IsPercent ? "%" : string.Empty)}";
				if (!string.IsNullOrEmpty(combatCpd.MinusColor)) valueMinus = valueMinus.SetColor(Colors.Instance[combatCpd.MinusColor]);
				refers.CGet<TextMeshProUGUI>("ValueDown").text = valueMinus;
			}
		}
	}
	
	#endregion
	
}

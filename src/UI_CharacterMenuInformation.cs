/*
 * Shows a character's normal and secret information as pooled cards in a grid inside the character
 * menu. When the current character changes, two asynchronous calls fetch the normal collection and
 * the secret package, and both are passed to SortAndFilter. The OnListUpdate callback set in
 * OnInit clears the grid and fills it with normal cards. When the normal list is empty, it instead
 * gives the secret list to TimelineFilterBar, whose group-switch callback fills the grid with
 * secret cards. Both card kinds come from object pools registered in Awake, and _lastPoolObjectKey
 * records which pool the current children must go back to.
 */
using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Information;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using Character = Config.Character;
using Config;
using GameData.Domains.Character.Display;
using GameData.Domains.Character.Relation;
using GameData.Domains.Map;
using System.Collections;
using NodeProxyLibrary;
using GameData.Domains.Item;
using TMPro;
using UICommon.Character.Avatar;

[PanelDefinition(Explain = "角色菜单-信息页面", SamplePanel = "Assets/Prefab/Main/CharacterInformationView.prefab")]
public class UI_CharacterMenuInformation : UI_CharacterMenuSubPageBase
{
    /// <summary>
    /// Pool key of the cards currently under ContentView, or null when none are tracked; ClearView
    /// uses it to return children to the matching pool and then resets it.
    /// </summary>
    private string _lastPoolObjectKey = null;

    [PanelBind]
    public Refers InformationTemplate;

    [PanelBind]
    public Refers SecretInformationTemplate;

    [PanelBind]
    public RectTransform ContentView;

    [PanelBind]
    public InformationSortAndFilter SortAndFilter;

    [PanelBind]
    public SecretInformationTimelineFilter TimelineFilterBar;

    /// <summary>
    /// Identifies this sub page to the character menu by the Informations entry of SubMenuType,
    /// cast to sbyte.
    /// </summary>
    public override sbyte Key
    {
        get
        {
            return (sbyte)UI_CharacterMenu.SubMenuType.Informations;
        }
    }

    [PanelPostInitialize(Order = 0)]
    public void Awake()
    {
        // Both placeholder objects start hidden; NoContent is shown later by OnListUpdate only
        // when no card was built.
        CGet<GameObject>("InvisiblePage").SetActive(false);

        CGet<GameObject>("NoContent").SetActive(false);

        // The pool keys are the field names: OnListUpdate uses nameof and OnDestroy uses the same
        // two names as string literals, so all of them must stay equal.
        PoolManager.SetSrcObject(nameof(InformationTemplate), InformationTemplate.gameObject);
        PoolManager.SetSrcObject(nameof(SecretInformationTemplate), SecretInformationTemplate.gameObject);
    }

    public override void OnInit(ArgumentBox argsBox)
    {
        // Runs whenever SortAndFilter publishes new lists. A non-empty normal list wins, so the
        // secret package is only shown when the normal list has no entries.
        SortAndFilter.OnListUpdate = delegate (List<NormalInformation> normal, SecretInformationDisplayPackage secret)
        {
            var layout = ContentView.GetComponent<GridLayoutGroup>();
            #region Normal
            // noneContent starts true and turns false for each card built; the end of the callback
            // uses it to show or hide NoContent.
            string poolObjKey = null;
            bool noneContent =true;
            if (normal.Count > 0)
            {
                // ClearView must run before the key is overwritten, because it returns the old
                // children to the pool named by the previous key.
                ClearView();
                poolObjKey = nameof(InformationTemplate);
                _lastPoolObjectKey = poolObjKey;
                foreach (var item in normal)
                {
                    GameObject informationObject = PoolManager.GetObject(poolObjKey);
                    RectTransform informationView = informationObject.GetComponent<RectTransform>();
                    informationObject.SetActive(true);
                    informationView.SetParent(ContentView);
                    informationView.localScale = Vector3.one;
                    // cellSize follows the card's own rect so every grid cell matches the template
                    // size; constraintCount 4 applies to whichever constraint mode the grid is set
                    // to.
                    layout.cellSize = informationView.rect.size;
                    layout.constraintCount = 4;
                    // The menu's current character is passed so the use-count request in the
                    // refresh refers to the character being viewed.
                    RefreshNormalInformationView(informationObject.GetComponent<Refers>(), item, CharacterMenu.CurCharacterId);
                    noneContent = false;
                }
            }
            #endregion
            else//Secret
            {
                ClearView();
                poolObjKey = nameof(SecretInformationTemplate);
                _lastPoolObjectKey = poolObjKey;

                // Secret cards are not built here. This callback is stored on TimelineFilterBar
                // and rebuilds the grid from whatever group list it receives, clearing and
                // re-pooling the previous cards on each call. It captures secret and layout from
                // this update, so cards built later still read this package.
                TimelineFilterBar.OnGroupSwitch = delegate (IList<SecretInformationDisplayData> list)
                {
                    ClearView();
                    poolObjKey = nameof(SecretInformationTemplate);
                    _lastPoolObjectKey = poolObjKey;
                    foreach (var item in list)
                    {
                        GameObject informationObject = PoolManager.GetObject(poolObjKey);
                        RectTransform informationView = informationObject.GetComponent<RectTransform>();
                        informationObject.SetActive(true);
                        informationView.SetParent(ContentView);
                        informationView.localScale = Vector3.one;
                        layout.cellSize = informationView.rect.size;
                        layout.constraintCount = 4;
                        // The whole package is passed along so the card and its tooltip can
                        // resolve character ids stored in the record.
                        RefreshSecretInformationView(informationObject.GetComponent<Refers>(), item, secret);
                        noneContent = false;
                    }
                };

                // TimelineFilterBar receives the full display list; building the cards is left to
                // the OnGroupSwitch callback above.
                var secretList = secret.SecretInformationDisplayDataList;
                TimelineFilterBar.Refresh(secretList);
            }
            
            CGet<GameObject>("NoContent").SetActive(noneContent);
            // Forces the grid layout to compute now, so card positions are final before
            // ShowAfterRefresh reveals the element.
            LayoutRebuilder.ForceRebuildLayoutImmediate(ContentView);
            Element.ShowAfterRefresh();
        };

        // OnListUpdate is assigned before Initialize, so any list published during Initialize
        // already reaches the callback.
        SortAndFilter.Initialize();
    }

    private void OnDestroy()
    {
        // Cards are returned to their pool before both pool entries are removed.
        ClearView();
        PoolManager.RemoveData("InformationTemplate");
        PoolManager.RemoveData("SecretInformationTemplate");
    }

    public override void OnCurrentCharacterChange(int prevCharacterId)
    {
        // Two separate asynchronous requests for the current character. Each reply is deserialized
        // from the RawDataPool at the given offset and handed to SortAndFilter.
        AsynchMethodCall((ushort)18, (ushort)0, CharacterMenu.CurCharacterId, delegate (int offset, RawDataPool pool)
        {
            NormalInformationCollection normalCollection = null;
            int len = Serializer.Deserialize(pool, offset, ref normalCollection);
            SortAndFilter.SetNormalInformationList(normalCollection.GetList());
        });

        AsynchMethodCall((ushort)18, (ushort)5, CharacterMenu.CurCharacterId, delegate (int offset, RawDataPool pool)
        {
            SecretInformationDisplayPackage secretInformationDisplayPackage = null;
            int len = Serializer.Deserialize(pool, offset, ref secretInformationDisplayPackage);
            SortAndFilter.SetSecretInformationList(secretInformationDisplayPackage);
        });
    }


    /// <summary>
    /// Overload that renders the card for the Taiwu character, taking its id from BasicGameData.
    /// </summary>
    public static void RefreshNormalInformationView(Refers informationView, NormalInformation normalInformation)
    {
        RefreshNormalInformationView(informationView, normalInformation, SingletonObject.getInstance<BasicGameData>().TaiwuCharId);
    }

    /// <summary>
    /// Fills one normal card from its config. Level indexes informationConfig.InfoIds, so it must
    /// be a valid index there.
    /// </summary>
    public static void RefreshNormalInformationView(Refers informationView, NormalInformation normalInformation, int characterId)
    {
        // UI表现
        Config.InformationItem informationConfig = Information.Instance[normalInformation.TemplateId];
        Config.InformationInfoItem informationInfo = InformationInfo.Instance[informationConfig.InfoIds[normalInformation.Level]];
        // Example: Level 4 gives 1 + 4/3 = 2, so the corner shows sprite "Lv2"; levels 0 to 2 map
        // to Lv1.
        int cornerIndex = 1 + normalInformation.Level / 3; /*对应Prefab中的4张Sprite*/

        var trigger = informationView.GetComponentInChildren<PointerTrigger>();
        // The exit handler is invoked before the trigger is disabled, so whatever it resets
        // happens once. The toggle is found even when inactive, because of the true argument, and
        // is disabled too.
        trigger.ExitEvent?.Invoke();
        trigger.enabled = false;
        informationView.GetComponentInChildren<CToggle>(true).enabled = false;

        // 公用绘制
        informationView.CGet<TextMeshProUGUI>("NameText").text = informationInfo.Name;
        // DescText is blanked first. For types 0 and 1 the asynchronous reply fills it later; for
        // other types it stays empty.
        informationView.CGet<TextMeshProUGUI>("DescText").text = string.Empty;

        // 信息可使用次数
        if (informationConfig.Type is 0 or 1)
        {
            // Requests how many times this information has been used for the given character. The
            // text shows the configured maximum minus that count: a maximum of 3 and a count of 1
            // shows 2.
            SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall((ushort)18, (ushort)3, characterId, normalInformation, delegate (int offset, RawDataPool pool)
            {
                int count = 0;
                Serializer.Deserialize(pool, offset, ref count);
                // Unity objects compare false once destroyed, so a reply that lands after the card
                // is gone changes nothing.
                if (informationView)
                {
                    var descText = informationView.CGet<TextMeshProUGUI>("DescText");
                    if (descText)
                    {
                        descText.text = LocalStringManager.GetFormat((ushort)2044, GlobalConfig.Instance.NormalInformationCostableMaxUseCount - count);
                    }
                }
            });
        }

        // 档次
        informationView.CGet<TextMeshProUGUI>("GradeText").text = LocalStringManager.Get(CommonUtils.DigitLanguageKeys[normalInformation.Level + 1]);

        // 描述
        var tipsTrigger = informationView.CGet<MouseTipDisplayer>("TipsTrigger");
        // The tooltip gets the name and description as preset parameters and is refreshed so it
        // uses them.
        var sb = new string[] { informationInfo.Name, informationInfo.Desc };
        tipsTrigger.PresetParam = sb;
        tipsTrigger.Refresh();

        // 罗盘
        CImage grade = informationView.CGet<CImage>("GradeBack");
        grade.SetSprite(ItemView.GetGradeIcon(normalInformation.Level));
        // Level is zero-based while the numeral keys start at one, so Level 0 reads key
        // LK_TraditionalChineseNumber_1.
        grade.GetComponentInChildren<TextMeshProUGUI>().text = LocalStringManager.Get(string.Format("LK_TraditionalChineseNumber_{0}", normalInformation.Level + 1));

        // 角标
        Refers corner = informationView.CGet<Refers>("Corner");
        corner.GetComponent<CImage>().sprite = corner.CGet<Sprite>(string.Format("Lv{0}", cornerIndex));

        // 技艺Icon
        Refers bracket = informationView.CGet<Refers>("Bracket");
        // Bracket is reset to hidden with Icon2 off. The type 2 and type 0 branches below
        // re-enable the parts they need, and every other type leaves it hidden.
        bracket.GetComponent<CImage>().enabled = false;
        bracket.gameObject.SetActive(false);
        bracket.CGet<CImage>("Icon2").SetEnable(false);

        // 技艺
        Refers iconPanel = informationView.CGet<Refers>("Bracket");
        if (informationConfig.Type == 2)
        {
            iconPanel.GetComponent<CImage>().SetEnable(true);
            iconPanel.gameObject.SetActive(true);
            CImage icon = iconPanel.CGet<CImage>("Icon");
            icon.SetEnable(true);
            // Finds the life skill type whose InformationTemplateId matches this config; First
            // throws if none matches.
            icon.SetSprite(LifeSkillType.Instance[LifeSkillType.Instance.First(t => t.InformationTemplateId == informationConfig.TemplateId).TemplateId].DisplayIcon);    
        }

        iconPanel = informationView.CGet<Refers>("Bracket");
        // Type 0 activates the bracket object but turns off its own image and Icon, so only Icon2
        // shows.
        if (informationConfig.Type == 0)
        {
            iconPanel.GetComponent<CImage>().SetEnable(false);
            iconPanel.gameObject.SetActive(true);
            CImage icon = iconPanel.CGet<CImage>("Icon");
            icon.SetEnable(false);
            icon = iconPanel.CGet<CImage>("Icon2");
            icon.SetEnable(true);
            
        }

        // 势力
        Refers plate = informationView.CGet<Refers>("Plate");
        if (informationConfig.Type == 1)
        {
            plate.gameObject.SetActive(true);
            WorldMapModel worldMap = SingletonObject.getInstance<WorldMapModel>();
            CImage icon = plate.CGet<CImage>("Icon");
            // Scans area indices below 45 for a settlement whose organization matches the one
            // named in the info config, and uses the first match's sect image. Null areas and null
            // settlement lists are skipped. If nothing matches, the icon keeps its previous
            // sprite.
            for (short i = 0; i < 45; i++)
            {
                MapAreaData areaData = worldMap.Areas[i];
                if (areaData == null || areaData.SettlementInfos == null)
                {
                    continue;
                }
                foreach (SettlementInfo item in areaData.SettlementInfos)
                {
                    if (item.OrgTemplateId == informationInfo.Oraganization)
                    {
                        icon.SetSprite(CombatSkillView.SectImg[item.OrgTemplateId]);
                        // Setting i to the loop bound together with break ends both loops after
                        // the first match.
                        i = 45;
                        break;
                    }
                }
            }
        }
        else
        {
            plate.gameObject.SetActive(false);
        }
        // 特殊
        Refers west = informationView.CGet<Refers>("Western");
        if (informationConfig.Type == 3)
        {
            west.gameObject.SetActive(true);
        }
        else
        {
            west.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills one secret card. The tooltip receives both the display data and the package, so it can
    /// resolve characters named in the record.
    /// </summary>
    public static void RefreshSecretInformationView(Refers secretInformationView, SecretInformationDisplayData secretInformationDisplayData, SecretInformationDisplayPackage secretInformationDisplayPackage)
    {
        TimeManager timeManager = SingletonObject.getInstance<TimeManager>();
        BasicGameData basicGameData = SingletonObject.getInstance<BasicGameData>();

        var config = SecretInformation.Instance[secretInformationDisplayData.SecretInformationTemplateId];
        var trigger = secretInformationView.GetComponentInChildren<PointerTrigger>();
        trigger.ExitEvent?.Invoke();
        trigger.enabled = false;
        secretInformationView.GetComponentInChildren<CToggle>(true).enabled = false;
        MouseTipDisplayer tipDisplayer = secretInformationView.CGet<MouseTipDisplayer>("TipsTrigger");
        tipDisplayer.RuntimeParam = new ArgumentBox().SetObject("SecretInformationDisplayData", secretInformationDisplayData).SetObject("SecretInformationDisplayPackage", secretInformationDisplayPackage);
        tipDisplayer.Refresh();

        // fixed pins RawData so the pointer stays valid while the record is read. The record is a
        // version byte, a four-byte happen date and a two-byte effect id, followed by one field
        // for each config parameter.
        unsafe
        {
            fixed (byte* p_data = secretInformationDisplayData.RawData.RawData)
            {
                byte* p = p_data;
                // The version and effect id are read and discarded; only the pointer advance
                // matters here, keeping p aligned with the parameter fields.
                _ /*Version*/= *(p + 0);
                p += 1;
                var happenDate = *(int*)p;
                p += 4;
                /*var effectId*/_ = *(short*)p;
                p += 2;

                // 剩余时长
                secretInformationView.CGet<TextMeshProUGUI>("LifeTime").text = (config.Duration - (basicGameData.CurrDate - happenDate)).ToString();
                secretInformationView.CGet<TextMeshProUGUI>("Date").text = LocalStringManager.GetFormat((ushort)1203, timeManager.GetYearByDate(happenDate), timeManager.GetMonthInYear(happenDate) + 1, LocalStringManager.Get(string.Format("LK_Season_{0}", timeManager.GetSeasonIndexOfDate(happenDate))), LocalStringManager.Get((ushort)3016));

                if (config.Parameters != null)
                {
                    int taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
                    // Each parameter type uses a fixed number of bytes: Character 4, Location 2+2,
                    // ItemKey 8, Resource 1, LifeSkill 2, CombatSkill 2, Integer 4. Empty entries
                    // use none. This walk must match MakeSecretInformationDescription byte for
                    // byte, and an unknown type throws NotImplementedException.
                    for (int i = 0; i < config.Parameters.Length; i++)
                    {
                        string paramType = config.Parameters[i];
                        if (string.IsNullOrEmpty(paramType))
                        {
                            continue;
                        }
                        else if (paramType == nameof(SecretInformationParameter.Character))
                        {
                            int charId = *(int*)p;
                            p += 4;
                            // Only the Character parameter at the default effect's ActorIndex
                            // drives the avatar; other character ids are read and skipped.
                            if (SecretInformationEffect.Instance[config.DefaultEffectId].ActorIndex == i)
                            {
                                if (secretInformationDisplayPackage.CharacterData.TryGetValue(charId, out var characterDisplayData))
                                {
                                    secretInformationView.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(characterDisplayData);
                                    secretInformationView.CGet<TextMeshProUGUI>("AvatarName").text = NameCenter.GetCharMonasticTitleAndNameByDisplayData(characterDisplayData, charId == taiwuCharId);
                                }
                                else
                                {
                                    // A character missing from the package blanks the avatar and
                                    // shows the raw id as its name.
                                    secretInformationView.CGet<UICommon.Character.Avatar.Avatar>("Avatar").ResetToBlank();
                                    secretInformationView.CGet<TextMeshProUGUI>("AvatarName").text = string.Format("{0}", charId);
                                } 
                            }
                        }
                        else if (paramType == nameof(SecretInformationParameter.Location))
                        {
                            // Location is only skipped over here; MakeSecretInformationDescription
                            // is where the area name is resolved.
                            var areaId = *(short*)p; p += 2;
                            var blockId = *(short*)p; p += 2;
                        }
                        else if (paramType == nameof(SecretInformationParameter.ItemKey))
                        {
                            p += 8;
                        }
                        else if (paramType == nameof(SecretInformationParameter.Resource))
                        {
                            p += 1;
                        }
                        else if (paramType == nameof(SecretInformationParameter.LifeSkill))
                        {
                            p += 2;
                        }
                        else if (paramType == nameof(SecretInformationParameter.CombatSkill))
                        {
                            p += 2;
                        }
                        else if (paramType == nameof(SecretInformationParameter.Integer))
                        {
                            p += 4;
                        }
                        else
                        {
                            throw new NotImplementedException(paramType);
                        }
                    }
                }
            }
        }

        secretInformationView.CGet<TextMeshProUGUI>("Name").text = config.Name;
        secretInformationView.CGet<TextMeshProUGUI>("HolderCount").text = string.Format("{0} / {1}", secretInformationDisplayData.HolderCount, config.MaxPersonAmount);
        // The holder row is hidden when HolderCount is zero, so "0 / max" is never visible.
        secretInformationView.CGet<TextMeshProUGUI>("HolderCount").transform.parent.gameObject.SetActive(secretInformationDisplayData.HolderCount > 0);

        TextMeshProUGUI authority = secretInformationView.CGet<TextMeshProUGUI>("AuthorityCost");
        // The SpName tag in the text is handled by the TMPTextSpriteHelper's Parse call below.
        authority.text = string.Format("<SpName=sp_icon_resource_authority>{0}", secretInformationDisplayData.AuthorityCostWhenDisseminating);
        authority.GetComponent<TMPTextSpriteHelper>().Parse();

        int usedCount = secretInformationDisplayData.UsedCount;
        // A zero authority cost selects the broadcast maximum and any other cost the private
        // maximum; a maximum of 2 with UsedCount 1 shows 1.
        int maxCount = secretInformationDisplayData.AuthorityCostWhenDisseminating == 0 ? GlobalConfig.Instance.SecretInformationInBroadcastMaxUseCount : GlobalConfig.Instance.SecretInformationInPrivateMaxUseCount;
        secretInformationView.CGet<TextMeshProUGUI>("UsedCount").text = string.Format("{0}", maxCount - usedCount);
    }

    /// <summary>
    /// Children are only pooled when a key is recorded; the key is reset to null either way.
    /// </summary>
    private void ClearView()
    {
        if (!string.IsNullOrEmpty(_lastPoolObjectKey))
        {
            while (ContentView.childCount>0)
            {
                // Taking child 0 on each pass works because SetParent(null) removes it from
                // ContentView, so the loop ends when childCount reaches zero.
                var child=ContentView.GetChild(0);
                child.SetParent(null);// clear OnDisable|OnEnable
                PoolManager.Destroy(_lastPoolObjectKey, child.gameObject);
            }
        }
        _lastPoolObjectKey = null;
    }

    /// <summary>
    /// Maps a filter tab index to an information type: 0 to 3 give the four SInformationType
    /// values, 4 and 5 give -1, and any other index throws.
    /// </summary>
    public static sbyte IndexToInformationType(int index)
    {
        switch (index)
        {
            case 0:return (sbyte)SInformationType.Character;
            case 1:return (sbyte)SInformationType.Organization;
            case 2: return (sbyte)SInformationType.LifeSkill;
            case 3: return (sbyte)SInformationType.Special;
            case 4://Secret
            case 5://Story
                return -1;
        default:
                throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Builds the rich-text description of a secret record by turning each parameter into display
    /// text and formatting it into the config's Desc. Unlike the card refresh, the config here is
    /// looked up by the effect id read from the record itself.
    /// </summary>
    public static string MakeSecretInformationDescription(SecretInformationDisplayData secretInformationDisplayData, SecretInformationDisplayPackage sourcePackage)
    {
        List<string> Parameters=new List<string>();
        WorldMapModel worldMap = SingletonObject.getInstance<WorldMapModel>();
        int taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        SecretInformationItem config;
        unsafe
        {
            fixed (byte* p_data = secretInformationDisplayData.RawData.RawData)
            {
                byte* p = p_data;
                _ /*Version*/= *(p + 0);
                p += 1;
                _ /*happenTime*/= *(int*)p;
                p += 4;
                var effectId = *(short*)p;
                p += 2;
                config = SecretInformation.Instance[effectId];
                if (config.Parameters != null)
                {
                    for (int i = 0; i < config.Parameters.Length; i++)
                    {
                        string paramType = config.Parameters[i];
                        if (string.IsNullOrEmpty(paramType))
                        {
                            continue;
                        }
                        else if (paramType == nameof(SecretInformationParameter.Character))
                        {
                            int ID = *(int*)p;
                            p += 4;

                            if (sourcePackage.CharacterData.TryGetValue(ID, out var characterDisplayData))
                            {
                                // Known characters show title and name, with the Taiwu flag passed
                                // for special naming; unknown ids fall back to the number.
                                Parameters.Add(NameCenter.GetCharMonasticTitleAndNameByDisplayData(characterDisplayData, ID==taiwuCharId));
                            }
                            else
                            {
                                Parameters.Add(string.Format("{0}", ID));
                            }
                        }
                        else if (paramType == nameof(SecretInformationParameter.Location))
                        {
                            var areaId = *(short*)p; p += 2;
                            var blockId = *(short*)p; p += 2;
                            // The area is looked up by the record's areaId; blockId is read only
                            // to advance p. A null config name becomes an empty string.
                            MapAreaData areaData = worldMap.Areas[areaId];
                            Parameters.Add(areaData.GetConfig().Name??"");
                        }
                        else if (paramType == nameof(SecretInformationParameter.ItemKey))
                        {
                            // The eight bytes are read as a signed 64-bit value, reinterpreted as
                            // unsigned and converted to ItemKey to get the item type and template
                            // id.
                            ulong sourceData = (UInt64)(*(Int64*)p);
                            ItemKey itemKey = (ItemKey)sourceData;
                            Parameters.Add(ItemTemplateHelper.GetName(itemKey.ItemType, itemKey.TemplateId));
                            p += 8;
                        }
                        else if (paramType == nameof(SecretInformationParameter.Resource))
                        {
                            var resourceType = (sbyte)*(sbyte*)p;
                            Parameters.Add(ResourceType.Instance[resourceType].Name);
                            p += 1;
                        }
                        else if (paramType == nameof(SecretInformationParameter.LifeSkill))
                        {
                            int lifeSkillId = (short)*(short*)p;
                            Parameters.Add(LifeSkill.Instance[lifeSkillId].Name);
                            p += 2;
                        }
                        else if (paramType == nameof(SecretInformationParameter.CombatSkill))
                        {
                            int combatSkillId = (short)*(short*)p;
                            Parameters.Add(CombatSkill.Instance[combatSkillId].Name);
                            p += 2;
                        }
                        else if (paramType == nameof(SecretInformationParameter.Integer))
                        {
                            Parameters.Add(string.Format("{0}", *(int*)p));
                            p += 4;
                        }
                        else
                        {
                            throw new NotImplementedException(paramType);
                        }
                    }
                }
            }
        }

        // Padding to four keeps the four-argument format from indexing past the list; any
        // parameters beyond the fourth are wrapped but never used.
        while (Parameters.Count<4)
        {
            Parameters.Add(string.Empty);
        }
        for (int i = 0,i_max= Parameters.Count; i < i_max; i++)
        {
            // Every entry, padding included, gets the same color tag, so an empty slot becomes an
            // empty colored span.
            Parameters[i] = "<color=#pinkyellow>"+ Parameters[i] + "</color>";
        }
        return string.Format(config.Desc, Parameters[0], Parameters[1], Parameters[2], Parameters[3]).ColorReplace();
    }

}

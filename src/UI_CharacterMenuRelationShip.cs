/*
 * Shows the current character's relations in two views of one character-menu subpage. View 0
 * places ten relationship groups in a ring around the central Self portrait. Any other index shows
 * a genealogy with one row per generation, joined by drawn connector lines. Awake clones the
 * templates into named panels, chains and toggles once, and later code finds them again by enum
 * name. OnCurrentCharacterChange requests the genealogy and relationship data asynchronously and
 * caches display data in _relatedChars and _GenealogyChars; RefreshContent then rebuilds whichever
 * view is active. The genealogy build only queues connections, and a coroutine draws them after
 * forcing layout passes, then sizes the scroll content from _contentRange.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Character.Display;
using GameData.Domains.Character.Relation.RelationTree;
using GameData.Domains.Mod;
using GameData.Serializer;
using TaiwuModdingLib.Core.Plugin;
using UICommon.Character.Avatar;
using Avatar = UICommon.Character.Avatar.Avatar;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Group panels, chain images, toggles and generation rows are all named after enum members with
/// ToString and looked up again with Find, so renaming an EGroup or EGeneration member changes
/// which child objects are found.
/// </summary>
public class UI_CharacterMenuRelationShip : UI_CharacterMenuSubPageBase
{
    /// <summary>
    /// Holds the length of the charSets array built from the relationship reply (12).
    /// RefreshContentRelationShip reads entries Count-2 and Count-1, which are the two extra sets
    /// stored after the ten EGroup groups.
    /// </summary>
    private int _GroupListCount = 0;

    /// <summary>
    /// Member order is the order in which Awake creates the generation rows under GenelogyRoot, and
    /// so their top-to-bottom order. The random-connection code treats eGen - 1 as the row above.
    /// Count bounds the loops and, as a parameter value, means "any row".
    /// </summary>
    public enum EGeneration
    {
        GrandParents,
        Parents,
        Silblings,
        Spouses,
        Children,
        ChildrenInLaw,
        GrandChildren,

        Count,
    }

    /// <summary>
    /// The integer value of each member is its key in _relatedChars, its toggle Key and its slot in
    /// the charSets array, so the order must match that array. It also sets the ring angle:
    /// (int)group * 36 degrees, and 10 groups times 36 gives the full 360.
    /// </summary>
    public enum EGroup
    {
        /// <summary>
        /// 父母
        /// </summary>
        Parent,
        /// <summary>
        /// 义兄弟姐妹
        /// </summary>
        SwornBro,
        /// <summary>
        /// 配偶
        /// </summary>
        Wife,
        /// <summary>
        /// 子女
        /// </summary>
        Child,
        /// <summary>
        /// 门派
        /// </summary>
        Faction,
        /// <summary>
        /// 仇人
        /// </summary>
        Enemy,
        /// <summary>
        /// 朋友
        /// </summary>
        Friend,
        /// <summary>
        /// 倾慕者
        /// </summary>
        Adored,
        /// <summary>
        /// 授业师父
        /// </summary>
        Mentor,
        /// <summary>
        /// 兄弟姐妹
        /// </summary>
        Bro,

        Count,
    }

    public CToggleGroup TagToggleGroup;

    public Transform Viewport;

    public Transform GroupRoot;

    /// <summary>
    /// Cloned once per group in Awake and then destroyed, so the panels under GroupRoot are the
    /// only copies left.
    /// </summary>
    public Transform GroupTemplate;

    /// <summary>
    /// Cloned once per generation into GenelogyRoot in Awake and then destroyed.
    /// </summary>
    public Transform GroupTemplateGenelogy;

    /// <summary>
    /// Kept but hidden after Awake, because GetChainSprite and ChangeDisplayPage look up chains and
    /// their container through this template's parent.
    /// </summary>
    public Transform GroupChainTemplate;

    /// <summary>
    /// Kept hidden for the same reason: its parent holds every group and generation toggle and
    /// carries the CToggleGroup.
    /// </summary>
    public Transform GroupSwitchTemplate;

    public Transform GenelogyRoot;

    public Transform GenelogyConnectionRoot;

    /// <summary>
    /// Indexed by the direction codes Self2Other, Other2Self and Both (0, 1, 2), so each array
    /// needs at least three sprites; the same holds for RelatedDirectionEnemy.
    /// </summary>
    public Sprite[] RelatedDirectionAdored;

    public Sprite[] RelatedDirectionEnemy;

    public Sprite RelatedCharBack;

    public Sprite RelatedCharBackEmpty;

    public Sprite RelatedChain;

    public Sprite RelatedChain2;

    public Sprite RelatedChain2B;

    public Sprite RelatedPageDotNormal;

    public Sprite RelatedPageDotHighlight;

    public Sprite GenelogyGenerationPanel;

    public Sprite GenelogyGenerationPanelLong;

    public Sprite GenelogyGenerationConnectionV;

    public Sprite GenelogyGenerationConnectionH;

    public Sprite GenelogyGenerationConnectionDot;

    /// <summary>
    /// Pool key under which Awake registers CharInfoTemplate. RefreshOneGroup takes and returns
    /// group entries under this key, and OnDestroy removes it.
    /// </summary>
    private const string CharInfoPrefabKey = "CharacterMenuRelationShip_CharInfoTemplate";

    public GameObject CharInfoTemplate;

    public GameObject CharInfoTemplateGenelogy;

    /// <summary>
    /// Every genealogy entry made by CreateGenealogyCharInfo, kept so that the next genealogy build
    /// can destroy them all.
    /// </summary>
    private HashSet<Transform> _GenealogyCharInfos = new HashSet<Transform>();

    /// <summary>
    /// Dots and vertical and horizontal line objects created by MakeGenealogyConnections;
    /// DestroyConnections destroys them and clears the list.
    /// </summary>
    private readonly List<Transform> _GenealogyConnections = new List<Transform>();

    /// <summary>
    /// Connections queued by RegisterGenealogyConnections while rows are filled.
    /// MakeGenealogyConnectionsObject draws them and then clears the list. Each entry links charId
    /// to each id in targets, and the two generation values limit which row is searched for each
    /// side.
    /// </summary>
    private readonly List<(int charId, List<int> targets, EGeneration forceSelfGeneration, EGeneration forceTargetGeneration)>
        _RegisteredGenealogyConnections = new List<(int charId, List<int> targets, EGeneration forceSelfGeneration, EGeneration forceTargetGeneration)>();

    public Transform Self;

    public Transform SelfGenelogy;

    public RectTransform ContentRoot;

    public MouseWheelScale WheelScale;

    /// <summary>
    /// Makes RefreshSelf set the avatar and name only once per character. It is reset on init, on
    /// character change and on page change so that the next reply applies them again.
    /// </summary>
    private bool _selfRefreshed = false;

    /// <summary>
    /// Grid pitch used by CalcPos: with 140, a three-column layout puts entries at x = -140, 0 and
    /// 140.
    /// </summary>
    private const float Diameter = 140f;

    /// <summary>
    /// Bounds gathered while a view is built and reset at the start of RefreshContent. They keep
    /// the scroll content at least large enough to hold everything placed, including after wheel
    /// scaling.
    /// </summary>
    private Rect _contentRange;

    /// <summary>
    /// Static, so the chosen tab survives this page being rebuilt; OnSubpageVisible hands it back
    /// to CharacterMenu.
    /// </summary>
    public static int CurTabIndex;

    /// <summary>
    /// Keyed by index into the relationship reply's charSets: 0–9 match EGroup, 10 holds
    /// RelatedAdored and 11 holds RelatedEnemies. A key exists only for sets that had ids to
    /// request.
    /// </summary>
    private Dictionary<int, List<CharacterDisplayDataForRelations>> _relatedChars;
    /// <summary>
    /// A negative value means no leader. Otherwise the leader is added to the Faction request and
    /// moved to the front of that group.
    /// </summary>
    private int _factionLeaderId;
    /// <summary>
    /// Maps character id to display data for every id in the genealogy; rows skip any id that has
    /// no entry here.
    /// </summary>
    private Dictionary<int, CharacterDisplayDataForRelations> _GenealogyChars;
    private GameData.Domains.Character.Relation.RelationTree.Genealogy _GenealogyData;
    /// <summary>
    /// Direction codes carried as Item2 of each group item, telling whether the relation runs from
    /// the shown character, towards them, or both ways.
    /// </summary>
    private const int Self2Other = 0;
    private const int Other2Self = 1;
    private const int Both = 2;
    public override sbyte Key
    {
        get
        {
            return 7;
        }
    }
    /// <summary>
    /// BtnGenealogy sets the current character id as the Genealogy UI's init argument before
    /// showing it, so that UI opens on the same character.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        var name = btn.name;
        switch (name)
        {
            case "BtnGenealogy":
                UIElement.Genealogy.SetOnInitArgs(new ArgumentBox().Set("CharId", CharacterMenu.CurCharacterId));
                UIManager.Instance.ShowUI(UIElement.Genealogy);
                break;
        }
    }

    /// <summary>
    /// Builds the UI once from templates: a hidden panel, a chain and a toggle per EGroup, and a
    /// toggle and a row per EGeneration. It then wires group selection and the char-info pool, and
    /// starts on the relationship page.
    /// </summary>
    private void Awake()
    {
        CToggleGroup group = GroupSwitchTemplate.parent.GetComponent<CToggleGroup>();
        for (EGroup i = EGroup.Parent; i < EGroup.Count; ++i)
        {
            // A group whose panel already exists under GroupRoot gets no new panel, chain or
            // toggle in this pass.
            if (GetTransform(i) != null)
            {
                continue;
            }

            GameObject tmp = Instantiate(GroupTemplate.gameObject, GroupRoot);
            tmp.name = i.ToString();
            string groupName = LocalStringManager.Get("LK_RelationShip_" + tmp.name);
            // Faction takes its title from a numbered string instead of the LK_RelationShip_ key
            // used by the other groups.
            if (i == EGroup.Faction)
            {
                groupName = LocalStringManager.Get(2006); //师父、师兄弟姐妹
            }
            TextMeshProUGUI text = tmp.transform.Find("TextPanel/Text").GetComponentInChildren<TextMeshProUGUI>();
            text.text = groupName;
            // Panels start hidden; RefreshOneGroup activates each one when it fills it.
            tmp.SetActive(false);
            // A chain and toggle are made only when no chain with this group's name exists yet.
            if (GetChainSprite(i) != null)
            {
                continue;
            }

            tmp = Instantiate(GroupChainTemplate.gameObject, GroupChainTemplate.parent);
            tmp.name = i.ToString();


            CToggle toggle = Instantiate(GroupSwitchTemplate.gameObject, GroupSwitchTemplate.parent).GetComponent<CToggle>();
            toggle.name = i.ToString();
            toggle.GetComponentInChildren<TextMeshProUGUI>().text = groupName;
            // The toggle's Key is the group's integer value, which OnActiveToggleChange passes on
            // to OnGroupSwitch.
            toggle.Key = (int)i;
            group.Add(toggle);
        }

        // Generation toggles start on, and any change rebuilds the content. Their rows are created
        // in enum order, which sets the top-to-bottom order in GenelogyRoot.
        for (EGeneration i = EGeneration.GrandParents; i < EGeneration.Count; ++i)
        {
            var toggel = Instantiate(GroupSwitchTemplate.gameObject, GroupSwitchTemplate.parent).GetComponent<CToggle>();
            toggel.name = i.ToString();
            toggel.GetComponentInChildren<TextMeshProUGUI>().text = LocalStringManager.Get("LK_RelationShipGeneration_" + toggel.name);
            toggel.isOn = true;
            toggel.onValueChanged.AddListener(isOn =>
            {
                OnGenealogyGenerationSwitch();
            });

            var genera = Instantiate(GroupTemplateGenelogy, GenelogyRoot);
            genera.name = i.ToString();
            genera.GetComponentInChildren<TextMeshProUGUI>().text = LocalStringManager.Get("LK_RelationShipGeneration_" + toggel.name);

        }

        // Destroy takes effect at the end of the frame. The chain and switch templates are only
        // hidden because their parents are still used as containers.
        Destroy(GroupTemplate.gameObject);
        Destroy(GroupTemplateGenelogy.gameObject);
        GroupChainTemplate.gameObject.SetActive(false);
        GroupSwitchTemplate.gameObject.SetActive(false);
        // Clearing the selection passes -1, which makes OnGroupSwitch recentre the view.
        group.OnActiveToggleChange = (togNew, togOld) =>
        {
            OnGroupSwitch(togNew != null ? togNew.Key : -1);
        };

        // The template is registered with the pool and then hidden, so pooled copies also start
        // inactive until RefreshOneGroup activates them.
        PoolManager.SetSrcObject(CharInfoPrefabKey, CharInfoTemplate);
        CharInfoTemplate.SetActive(false);
        CharInfoTemplateGenelogy.SetActive(false);

        // _relatedChars is still null here, so this only sets visibility and builds nothing.
        ChangeDisplayPage(0);
    }

    /// <summary>
    /// Runs after scrolling each frame and shifts every generation row's Header against the scroll
    /// content's x, so headers stay near the viewport's left edge. For example, content at x = -300
    /// puts a header at local x 336.
    /// </summary>
    private void LateUpdate()
    {
        ScrollRect scroll = ContentRoot.parent.parent.GetComponent<ScrollRect>();
        for (EGeneration i = EGeneration.GrandParents; i < EGeneration.Count; ++i)
        {
            Transform t = GenelogyRoot.Find(i.ToString());
            Transform header = t.Find("Header");
            Vector3 lp = header.localPosition;
            lp.x = -scroll.content.localPosition.x + 36;
            header.localPosition = lp;
        }
    }

    public override bool CanSubpageShow(int subPageIndex)
    {
        return true;
    }

    /// <summary>
    /// The tab index is stored statically before switching, so OnSubpageVisible can restore it
    /// later.
    /// </summary>
    public override void OnSwitchToSubpage(int subPageIndex)
    {
        CurTabIndex = subPageIndex;
        ChangeDisplayPage(subPageIndex);
    }

    /// <summary>
    /// Index 0 shows the relationship ring and its group toggles; index 1 shows the genealogy rows
    /// and their generation toggles. Any other index hides both toggle sets and still shows the
    /// genealogy.
    /// </summary>
    public void ChangeDisplayPage(int index)
    {
        var isRelationShipPage = index == 0;
        GroupRoot.gameObject.SetActive(isRelationShipPage);
        Self.gameObject.SetActive(isRelationShipPage);
        GroupChainTemplate.parent.gameObject.SetActive(isRelationShipPage);
        ContentRoot.gameObject.SetActive(isRelationShipPage);
        GenelogyRoot.gameObject.SetActive(!isRelationShipPage);

        for (EGroup i = EGroup.Parent; i < EGroup.Count; ++i)
        {
            Transform tmp = GroupSwitchTemplate.parent.Find(i.ToString());
            tmp.gameObject.SetActive(index == 0);
        }

        for (EGeneration i = EGeneration.GrandParents; i < EGeneration.Count; ++i)
        {
            Transform tmp = GroupSwitchTemplate.parent.Find(i.ToString());
            tmp.gameObject.SetActive(index == 1);
        }

        // When leaving the ring, every non-null toggle the group returns is switched off, so no
        // relationship group stays selected on the other page.
        if (index != 0)
        {
            var group = GroupSwitchTemplate.parent.GetComponent<CToggleGroup>();
            foreach (var toggle in group.GetAll().Where(toggle => toggle != null))
            {
                toggle.isOn = false;
            }
        }

        // Before the first relationship reply there is nothing to build. Otherwise both portraits
        // are hidden and _selfRefreshed is cleared, so RefreshSelf, called from RefreshContent,
        // fills them again and shows them.
        if (_relatedChars != null)
        {
            _selfRefreshed = false;
            Self.GetComponentInChildren<Avatar>(true).gameObject.SetActive(false);
            SelfGenelogy.GetComponentInChildren<Avatar>(true).gameObject.SetActive(false);
            RefreshContent();
        }
    }

    /// <summary>
    /// Scrolls so that the chosen group panel comes into view. It turns the panel's local position
    /// into an offset from the centre (0.5) of the normalized scroll range. Example: content 4000
    /// wide and a panel 400 wide at x = 600 give halfSize.x = 2000 + 400 = 2400 and a normalized x
    /// of 0.5 + 600/2400 = 0.75.
    /// </summary>
    public void OnGroupSwitch(int index)
    {
        ScrollRect scroll = ContentRoot.parent.parent.GetComponent<ScrollRect>();
        if (index < 0)
        {
            scroll.normalizedPosition = Vector2.one * 0.5f;
        }
        else
        {
            var group = (EGroup)index;
            var transform = GetTransform(group).GetComponent<RectTransform>();
            var localPosition = transform.localPosition;
            var halfSize = scroll.content.rect.size * 0.5f + transform.rect.size;
            scroll.normalizedPosition = Vector2.one * 0.5f + new Vector2(localPosition.x / halfSize.x, localPosition.y / halfSize.y);
        }
    }

    /// <summary>
    /// Any generation toggle change rebuilds the active view from the cached data; no new request
    /// is made.
    /// </summary>
    public void OnGenealogyGenerationSwitch() => RefreshContent();

    private void OnDestroy()
    {
        PoolManager.RemoveData(CharInfoPrefabKey);
    }

    /// <summary>
    /// Recentres the scroll view and hands the stored tab back to the menu before the base class
    /// handles visibility.
    /// </summary>
    public override void OnSubpageVisible()
    {
        ScrollRect scroll = ContentRoot.parent.parent.GetComponent<ScrollRect>();
        scroll.normalizedPosition = Vector2.one * 0.5f;

        CharacterMenu.SetCurPageSubpage(CurTabIndex);
        base.OnSubpageVisible();
    }

    /// <summary>
    /// Finds a group panel by the enum name given to it in Awake; returns null if no such child
    /// exists.
    /// </summary>
    private Transform GetTransform(EGroup group)
    {
        return GroupRoot.Find(group.ToString());
    }

    /// <summary>
    /// Returns null when no chain with this group's name exists; Awake relies on this to decide
    /// whether to create one.
    /// </summary>
    private CImage GetChainSprite(EGroup group)
    {
        return GroupChainTemplate.parent.Find(group.ToString())?.GetComponent<CImage>();
    }

    /// <summary>
    /// Binds wheel scaling to this element and resizes the content through OnContentScale whenever
    /// the scale changes.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        WheelScale.GetComponent<PointerTrigger>().SetBindElement(this.Element);
        WheelScale.OnScale = OnContentScale;
        _selfRefreshed = false;
    }

    public override void OnCurrentCharacterChange(int prevCharacterId)
    {
        _selfRefreshed = false;
        RefreshSelf();

        // Both requests run asynchronously and may finish in either order; the relationship reply
        // is what starts the first build, and the genealogy's rebuilds a genealogy page shown.
        this.AsynchMethodCall<int>((ushort)4, (ushort)4, CharacterMenu.CurCharacterId,
                (offset, dataPool) =>
                {
                    // Decodes the genealogy reply into _GenealogyData, which the genealogy build
                    // reads directly.
                    Serializer.Deserialize(dataPool, offset, ref _GenealogyData);

                    // A fresh map per character. It stays empty until the nested reply arrives,
                    // and a genealogy build before then shows no relatives.
                    _GenealogyChars = new Dictionary<int, CharacterDisplayDataForRelations>();
                    // Gathers every id the genealogy rows can show: both sets of grandparents,
                    // birth parents, all parents, spouses, spouses' children and siblings. Ids may
                    // repeat across these lists.
                    var charIds = new List<int>()
                    {
                        _GenealogyData.GrandfatherId,
                        _GenealogyData.GrandmotherId,
                        _GenealogyData.BloodFatherId,
                        _GenealogyData.BloodMotherId,
                        _GenealogyData.MaternalGrandfatherId,
                        _GenealogyData.MaternalGrandmotherId,
                    };
                    if (_GenealogyData.Parents != null)
                        charIds.AddRange(from d in _GenealogyData.Parents select d.CharId);
                    if (_GenealogyData.Spouses != null)
                    {
                        charIds.AddRange(from d in _GenealogyData.Spouses select d.SpouseCharId);
                        charIds.AddRange(from s in _GenealogyData.Spouses where s.Children != null from d in s.Children
                                         select d.CharId);
                    }

                    if (_GenealogyData.BrothersAndSisters != null)
                        charIds.AddRange(from d in _GenealogyData.BrothersAndSisters select d.CharId);

                    // Negative ids mark empty slots and are dropped before requesting display
                    // data.
                    charIds.RemoveAll(id => id < 0);

                    // This nested request fills _GenealogyChars asynchronously, so the genealogy
                    // view can be built before this data arrives; a genealogy page already shown is
                    // built again once it has.
                    this.AsynchMethodCall<List<int>>((ushort)4,
                        (ushort)42, charIds, (offset2, dataPool2) =>
                        {
                            List<CharacterDisplayDataForRelations> result = null;
                            Serializer.Deserialize(dataPool2, offset2, ref result);
                            foreach (var x in result)
                            {
                                // Assignment by id means a repeated id just overwrites its earlier
                                // entry.
                                _GenealogyChars[x.CharacterId] = x;
                            }
                            if (GenelogyRoot.gameObject.activeSelf)
                                RefreshContent();
                        });
                });

        this.AsynchMethodCall<int>((ushort)4, (ushort)2, CharacterMenu.CurCharacterId,
                (offset, dataPool) =>
                {
                    RelatedCharactersForRelations result = null;
                    Serializer.Deserialize(dataPool, offset, ref result);
                    _relatedChars = new Dictionary<int, List<CharacterDisplayDataForRelations>>();
                    // The array order must match EGroup, because the array index becomes the
                    // _relatedChars key. The two related sets follow at 10 and 11.
                    var charSets = new[]
                    {
                        result.Parents,
                        result.SwornBrothersAndSisters,
                        result.HusbandsAndWives,
                        result.Children,
                        result.FactionMembers,
                        result.Enemies,
                        result.Friends,
                        result.Adored,
                        result.Mentors,
                        result.BrothersAndSisters,
                        result.RelatedAdored,
                        result.RelatedEnemies,
                    };
                    _factionLeaderId = result.FactionLeaderId;
                    _GroupListCount = charSets.Length;
                    // Finds the highest index with a non-empty set; the reply for that index
                    // starts the build. Example: if only Parents (0) and Friends (6) have entries,
                    // lastIndex is 6.
                    var lastIndex = -1;
                    for (var i = 0; i < charSets.Length; ++i)
                    {
                        if (charSets[i].GetCount() > 0)
                            lastIndex = i;
                    }

                    if (lastIndex >= 0)
                    {
                        for (var i = 0; i < charSets.Length; ++i)
                        {
                            // A copy of the loop index for the callback, so each reply stores
                            // under its own index.
                            var t = i;
                            var ids = charSets[i].GetCollection().ToList();
                            // The faction leader is added to the Faction request only;
                            // RefreshContentRelationShip later moves the leader to the front of
                            // that group.
                            if (t == (int)EGroup.Faction && _factionLeaderId >= 0)
                            {
                                ids.Add(_factionLeaderId);
                            }

                            // Empty sets send no request and get no _relatedChars key;
                            // RefreshContentRelationShip treats a missing key as an empty group.
                            if (ids.Count > 0)
                                this.AsynchMethodCall<List<int>>((ushort)4,
                                    (ushort)42, ids,
                                    (offset2, dataPool2) =>
                                    {
                                        List<CharacterDisplayDataForRelations> data = null;
                                        Serializer.Deserialize(dataPool2, offset2, ref data);
                                        _relatedChars[t] = data;
                                        if (t == lastIndex)
                                        {
                                            RefreshContent(true);
                                        }
                                    });
                        }
                    }
                    else
                    {
                        // With every set empty, the ring is built at once with all groups empty,
                        // and the page is shown.
                        RefreshContent(true);
                    }
                });
    }

    /// <summary>
    /// Creates a genealogy entry from a plain clone, not the pool. It sets the name, including any
    /// monastic title, refreshes the avatar and hides the grave image, then records the entry for
    /// later destruction. The caller positions it with AddUnit.
    /// </summary>
    public GameObject CreateGenealogyCharInfo(CharacterDisplayDataForRelations data)
    {
        var obj = Instantiate(CharInfoTemplateGenelogy);
        obj.SetActive(true);
        var (t, monasticTitle) = NameCenter.GetMonasticTitleOrName(ref data.NameAndLifeRelatedData.NameRelatedData, SingletonObject.getInstance<BasicGameData>().TaiwuCharId == data.CharacterId, false);
        obj.transform.Find("Name").GetComponent<TextMeshProUGUI>().text = "" + (t ?? string.Empty) + monasticTitle;

        var avatar = obj.GetComponentInChildren<Avatar>(true);
        if (avatar != null)
        {
            avatar.gameObject.SetActive(true);
            avatar.Refresh(data.AvatarRelatedData, data.NameAndLifeRelatedData.NameRelatedData.CharTemplateId);
        }

        obj.transform.Find("Mask/GraveImg").gameObject.SetActive(false);
        _GenealogyCharInfos.Add(obj.transform);

        // The object is named by character id so FindGenelogyCharInfo can match it.
        obj.name = data.CharacterId.ToString();
        return obj;
    }

    /// <summary>
    /// 根据角色id查找相应的gameObject，找不到时返回null，仅在世代关系界面生效
    /// </summary>
    public Transform FindGenelogyCharInfo(int charId, EGeneration forceGeneration = EGeneration.Count)
    {
        // The current character always resolves to SelfGenelogy, whatever row is forced.
        if (charId == CharacterMenu.CurCharacterId)
        {
            return SelfGenelogy;
        }
        // Returns the first match in row order; a forced generation limits the search to that one
        // row.
        for (EGeneration eGeneration = EGeneration.GrandParents; eGeneration < EGeneration.Count; ++eGeneration)
        {
            if (forceGeneration != EGeneration.Count && forceGeneration != eGeneration)
            {
                continue;
            }
            Transform gen = GenelogyRoot.Find(eGeneration.ToString());
            Transform charList = gen.Find("List");
            Transform charInfo = charList.Find(charId.ToString());
            if (charInfo != null)
                return charInfo;
        }
        return null;
    }

    /// <summary>
    /// Coroutine that draws one queued connection. A dot is placed in the gap below each visible
    /// target with a vertical line up to the target, and a dot is placed above the self entry with
    /// its own line. A horizontal line joins the leftmost and rightmost dots. Several end-of-frame
    /// waits with forced layout make the positions read from layout groups current.
    /// </summary>
    private IEnumerator MakeGenealogyConnections(int charId, List<int> targets, EGeneration forceSelfGeneration = EGeneration.Count, EGeneration forceTargetGeneration = EGeneration.Count)
    {
        // Nothing is drawn when the self entry is missing or hidden, such as when its generation
        // toggle is off.
        Transform selfInfo = FindGenelogyCharInfo(charId, forceSelfGeneration);
        if (selfInfo != null && selfInfo.gameObject.activeInHierarchy)
        {
            // Waits for layout to settle, then forces a full genealogy rebuild before any
            // positions are read.
            yield return new WaitForEndOfFrame();
            LayoutLayout();

            RectTransform minDot = null;
            RectTransform maxDot = null;

            float connectionY = 0f;
            RectTransform connectionYHelper = null;
            List<RectTransform> dots = new List<RectTransform>();

            foreach (int targetId in targets)
            {
                Transform targetInfo = FindGenelogyCharInfo(targetId, forceTargetGeneration);
                // Ids with no entry, such as -1 when no birth parent was shown, are skipped, as
                // are hidden entries.
                if (targetInfo != null && targetInfo.gameObject.activeInHierarchy)
                {
                    RectTransform targetTransform = (RectTransform)targetInfo.transform;

                    CImage dot = new GameObject().AddComponent<CImage>();
                    RectTransform dotTransform = dot.rectTransform;
                    dot.sprite = GenelogyGenerationConnectionDot;
                    dot.SetNativeSize();
                    dot.gameObject.SetActive(true);

                    // The dot is parented to the target first so its local position is measured
                    // from the target. It is moved to the row later, keeping its world position.
                    dotTransform.SetParent(targetTransform, true);

                    yield return new WaitForEndOfFrame();
                    LayoutLayout(targetTransform);//托起来才能用啊

                    dotTransform.localScale = Vector3.one;
                    // The dot sits half a row height plus half the row spacing below the target.
                    // Example: a 300-high row with spacing 40 gives y = -(150 + 20) = -170.
                    dotTransform.localPosition = new Vector3(0, -(0.5f * ((RectTransform)targetTransform.parent).rect.height + GenelogyRoot.GetComponent<VerticalLayoutGroup>().spacing * 0.5f), 1000);
                    dots.Add(dotTransform);
                    _GenealogyConnections.Add(dotTransform);


                    CImage vert = new GameObject().AddComponent<CImage>();
                    RectTransform vertTransform = vert.rectTransform;
                    vert.sprite = GenelogyGenerationConnectionV;
                    vert.type = Image.Type.Tiled;
                    vert.SetNativeSize();
                    vertTransform.name = "GenelogyGenerationConnectionV";

                    vertTransform.SetParent(targetTransform, true);
                    vertTransform.localScale = Vector3.one;
                    // The vertical line is centred halfway to the dot and is as tall as the gap
                    // plus the dot's height. With the -170 example and a dot 16 high, it is 186
                    // high at y = -85.
                    vertTransform.localPosition = new Vector3(4, dotTransform.localPosition.y * 0.5f, 0);
                    vertTransform.sizeDelta = new Vector2(vertTransform.rect.width, Mathf.Abs(dotTransform.localPosition.y) + dotTransform.rect.height);
                    // Moved into the row with its world position kept, and placed first so it
                    // draws behind the entries.
                    vertTransform.SetParent(targetInfo.parent, true);
                    vertTransform.SetSiblingIndex(0);

                    _GenealogyConnections.Add(vertTransform);

                    dot.name = "GenelogyGenerationConnectionDot";
                    dotTransform.SetParent(targetInfo.parent, true);

                    yield return new WaitForEndOfFrame();
                    LayoutLayout(targetInfo.parent);

                    // Tracks the leftmost and rightmost dots; the horizontal line later runs
                    // between these two.
                    if (minDot == null || dotTransform.localPosition.x < minDot.localPosition.x)
                    {
                        minDot = dotTransform;
                    }
                    if (maxDot == null || dotTransform.localPosition.x > maxDot.localPosition.x)
                    {
                        maxDot = dotTransform;
                    }

                    // Remembers the world height of the last target dot; the self dot and the
                    // horizontal line are aligned to it.
                    connectionY = dotTransform.position.y;
                    connectionYHelper = dotTransform;
                    connectionYHelper.ForceUpdateRectTransforms();
                }
            }

            // The self dot is added only if at least one target was drawn.
            if (dots.Count > 0)
            {
                RectTransform targetTransform = (RectTransform)selfInfo.transform;

                CImage dot = new GameObject().AddComponent<CImage>();
                RectTransform dotTransform = dot.rectTransform;
                dot.sprite = GenelogyGenerationConnectionDot;
                dot.SetNativeSize();
                dot.gameObject.SetActive(true);

                dotTransform.SetParent(targetTransform, true);

                yield return new WaitForEndOfFrame();
                LayoutLayout(targetTransform);//托起来才能用啊
                
                dotTransform.localScale = Vector3.one;
                // The self dot starts above its own row, mirroring the targets' dots below theirs.
                dotTransform.localPosition = new Vector3(0, 0.5f * ((RectTransform)targetTransform.parent)
                    .rect.height + GenelogyRoot.GetComponent<VerticalLayoutGroup>().spacing * 0.5f, 1000);
                dots.Add(dotTransform);

                // Moves the self dot to the last target dot's world height, then lowers it by half
                // the self row's height.
                if (connectionYHelper != null)
                {
                    var y = Mathf.Abs(connectionYHelper.position.y);
                    dotTransform.position = dotTransform.position.SetY(y);
                    dotTransform.localPosition = dotTransform.localPosition.SetY(
                        dotTransform.localPosition.y - 0.5f * ((RectTransform)targetTransform.parent).rect.height);
                }
                
                _GenealogyConnections.Add(dotTransform);
                
                CImage vert = new GameObject().AddComponent<CImage>();
                RectTransform vertTransform = vert.rectTransform;
                vert.sprite = GenelogyGenerationConnectionV;
                vert.type = Image.Type.Tiled;
                vert.SetNativeSize();
                vertTransform.name = "|GenelogyGenerationConnectionV";

                vertTransform.SetParent(targetTransform, true);
                vertTransform.localScale = Vector3.one;
                vertTransform.localPosition = new Vector3(4, dotTransform.localPosition.y * 0.5f, 0);
                vertTransform.sizeDelta = new Vector2(vertTransform.rect.width, Mathf.Abs(dotTransform.localPosition.y) + dotTransform.rect.height);
                vertTransform.SetParent(selfInfo.parent, true);
                vertTransform.SetSiblingIndex(0);

                _GenealogyConnections.Add(vertTransform);

                dot.name = "|GenelogyGenerationConnectionDot";
                dotTransform.SetParent(selfInfo.parent, true);

                yield return new WaitForEndOfFrame();
                LayoutLayout(selfInfo.parent);
                if (minDot == null || dotTransform.localPosition.x < minDot.localPosition.x)
                {
                    minDot = dotTransform;
                }
                if (maxDot == null || dotTransform.localPosition.x > maxDot.localPosition.x)
                {
                    maxDot = dotTransform;
                }
            }

            // The horizontal line needs both end dots and a remembered height that is not exactly
            // 0.
            if (maxDot != null && minDot != null && connectionY != 0)
            {
                // Horizontal span between the outer dots, clamped to 0–32768. Example: dots at x =
                // -200 and 328 give 528. The line is then placed 264 right of the left dot and
                // made 528 plus one dot width long.
                float distance = Mathf.Abs(maxDot.localPosition.x - minDot.localPosition.x);
                distance = Mathf.Clamp(distance, 0, 32768f);

                CImage hori = new GameObject().AddComponent<CImage>();
                RectTransform horiTransform = hori.rectTransform;
                hori.sprite = GenelogyGenerationConnectionH;
                hori.type = Image.Type.Tiled;
                hori.SetNativeSize();
                horiTransform.name = "GenelogyGenerationConnectionH";

                horiTransform.position = horiTransform.position.SetY(connectionY);
                horiTransform.SetParent(minDot, true);
                horiTransform.localScale = Vector3.one;
                horiTransform.localPosition = new Vector3(distance / 2, -8f, 0);
                horiTransform.sizeDelta = new Vector2(distance + minDot.rect.width, horiTransform.rect.height);
                horiTransform.SetParent(minDot.parent, true);

                horiTransform.SetSiblingIndex(0);
                _GenealogyConnections.Add(horiTransform);
            }

            // Dots end up after the lines in sibling order, so lines never cover them.
            foreach (RectTransform dot in dots)
            {
                //保证圆点在最后
                dot.SetSiblingIndex(dot.parent.childCount - 1);
            }
        }
    }

    /// <summary>
    /// Only queues the connection; nothing is drawn until MakeGenealogyConnectionsObject runs.
    /// </summary>
    private void RegisterGenealogyConnections(int charId, List<int> targets, EGeneration forceSelfGeneration = EGeneration.Count, EGeneration forceTargetGeneration = EGeneration.Count)
    {
        _RegisteredGenealogyConnections.Add((charId, targets, forceSelfGeneration, forceTargetGeneration));
    }

    /// <summary>
    /// Runs each queued connection's coroutine to its end, one after another. It steps the inner
    /// coroutine by hand and yields null per step, so each inner wait becomes a one-frame wait. It
    /// then clears the queue, calls onComplete and shows the element if requested.
    /// </summary>
    private IEnumerator MakeGenealogyConnectionsObject(Action onComplete, bool showAfterRefresh)
    {
        foreach ((int charId, List<int> targets, EGeneration forceSelfGeneration, EGeneration forceTargetGeneration) in _RegisteredGenealogyConnections)
        {
            IEnumerator fiber = MakeGenealogyConnections(charId, targets, forceSelfGeneration, forceTargetGeneration);
            while (fiber.MoveNext()) yield return null;
        }
        _RegisteredGenealogyConnections.Clear();

        onComplete?.Invoke();
        if (showAfterRefresh)
            Element.ShowAfterRefresh();
    }

    /// <summary>
    /// Requests display data for the current character alone and fills both the ring's Self and the
    /// genealogy's SelfGenelogy from the first result. The name and avatar are set only while
    /// _selfRefreshed is false, but both avatars are switched on at every reply.
    /// </summary>
    private void RefreshSelf()
    {
        this.AsynchMethodCall<List<int>>((ushort)4,
            (ushort)38, new List<int>() { CharacterMenu.CurCharacterId },
            (offset, dataPool) =>
            {
                List<CharacterDisplayData> data = null;
                Serializer.Deserialize(dataPool, offset, ref data);
                CharacterDisplayData first = data[0];
                if (!_selfRefreshed)
                {
                    Self.GetComponentInChildren<Avatar>(true).Refresh(first.AvatarRelatedData);
                    Self.GetComponentInChildren<TextMeshProUGUI>(true).text = NameCenter.GetNameByDisplayData(first, SingletonObject.getInstance<BasicGameData>().TaiwuCharId == first.CharacterId, false);
                    SelfGenelogy.GetComponentInChildren<Avatar>(true).Refresh(first.AvatarRelatedData);
                    SelfGenelogy.GetComponentInChildren<TextMeshProUGUI>(true).text = NameCenter.GetNameByDisplayData(first, SingletonObject.getInstance<BasicGameData>().TaiwuCharId == first.CharacterId, false);
                    _selfRefreshed = true;
                }
                Self.GetComponentInChildren<Avatar>(true).gameObject.SetActive(true);
                SelfGenelogy.GetComponentInChildren<Avatar>(true).gameObject.SetActive(true);
            });
    }

    /// <summary>
    /// Rebuilds the visible view: the ring when GroupRoot is active, otherwise the genealogy. It
    /// refreshes the self portrait each time and resets _contentRange so each build measures its
    /// own bounds.
    /// </summary>
    private void RefreshContent(bool showAfterRefresh = false)
    {
        Vector2 targetRect;
        RefreshSelf();

        _contentRange = default;
        ScrollRect scroll = ContentRoot.parent.parent.GetComponent<ScrollRect>();
        if (GroupRoot.gameObject.activeSelf)
        {
            RefreshContentRelationShip(scroll, GroupSwitchTemplate.parent.GetComponent<CToggleGroup>());
            // The content is sized to the larger of the viewport, divided by the current scale,
            // and the gathered bounds. Example: a 1920×1080 viewport at scale 0.5 with 3000×2500
            // bounds gives 3840×2500. Scale and position are then reset and the view centred.
            targetRect = (ContentRoot.parent as RectTransform).rect.size;
            //缩放会导致这个东西错乱
            ContentRoot.sizeDelta = new Vector2(Mathf.Max(targetRect.x / ContentRoot.localScale.x, _contentRange.width), Mathf.Max(targetRect.y / ContentRoot.localScale.y, _contentRange.height));
            Transform contentTransform = ContentRoot.transform;
            contentTransform.localScale = Vector3.one;
            contentTransform.localPosition = Vector3.zero;
            scroll.normalizedPosition = Vector2.one * 0.5f;
            WheelScale.Reset();
            // The ring build is synchronous, so the element can be shown at once. The genealogy
            // passes the flag on so showing waits until the connections are drawn.
            if (showAfterRefresh)
                Element.ShowAfterRefresh();
        }
        else
        {
            RefreshContentGenealogy(scroll, () =>
            {
                // Runs after the connections are drawn. It adds one spacing plus 224 below the
                // rows before sizing GenelogyRoot the same way as the ring content.
                _contentRange.yMax += GenelogyRoot.GetComponent<VerticalLayoutGroup>().spacing + 224;
                targetRect = (GenelogyRoot.parent as RectTransform).rect.size;
                (GenelogyRoot as RectTransform).sizeDelta = new Vector2(Mathf.Max(targetRect.x / GenelogyRoot.localScale.x, _contentRange.width), Mathf.Max(targetRect.y / GenelogyRoot.localScale.y, _contentRange.height));
                scroll.normalizedPosition = Vector2.one * 0.5f;
            }, showAfterRefresh);
        }
    }

    /// <summary>
    /// Builds each group's (data, direction) list, with every entry starting as Self2Other, and
    /// draws it. Faction moves its leader first. Adored and Enemy merge in sets 10 and 11 of the
    /// reply. Example for Adored: self adores A and B, while A and C adore self; the result is A
    /// Both, B Self2Other, C Other2Self.
    /// </summary>
    private void RefreshContentRelationShip(ScrollRect scroll, CToggleGroup groupSwitchGroup)
    {
        scroll.content = ContentRoot;
        for (EGroup i = EGroup.Parent; i < EGroup.Count; ++i)
        {
            var items = new List<(CharacterDisplayDataForRelations, int)>();
            if (_relatedChars.TryGetValue((int)i, out var chars))
            {
                items.AddRange(chars.Select(a => (a, Self2Other)));
            }
            if (i == EGroup.Faction)
            {
                if (_factionLeaderId >= 0)
                {
                    int i1 = items.FindIndex(a => a.Item1.CharacterId == _factionLeaderId);
                    if (i1 >= 0)
                    {
                        var t = items[i1];
                        items.RemoveAt(i1);
                        items.Insert(0, t);
                    }
                }
            }
            else if (i == EGroup.Adored)
            {
                // _GroupListCount - 2 is the RelatedAdored set (index 10) and, below,
                // _GroupListCount - 1 is RelatedEnemies (index 11).
                if (_relatedChars.TryGetValue(_GroupListCount - 2, out var chars1))
                {
                    foreach (var one in chars1)
                    {
                        int i1 = items.FindIndex(a => a.Item1.CharacterId == one.CharacterId);
                        if (i1 >= 0)
                            items[i1] = (items[i1].Item1, Both);
                        else
                            items.Add((one, Other2Self));
                    }
                }
            }
            else if (i == EGroup.Enemy)
            {
                if (_relatedChars.TryGetValue(_GroupListCount - 1, out var chars1))
                {
                    foreach (var one in chars1)
                    {
                        int i1 = items.FindIndex(a => a.Item1.CharacterId == one.CharacterId);
                        if (i1 >= 0)
                            items[i1] = (items[i1].Item1, Both);
                        else
                            items.Add((one, Other2Self));
                    }
                }
            }

            RefreshOneGroup(i, items);

        }

        // 因为prefab中有默认的激活 会导致多个角色被选中
        var selects = groupSwitchGroup.GetAllActive().ToList();
        foreach (CToggle cToggle in selects)
        {
            groupSwitchGroup.Set(cToggle, false);
        }
    }

    private void RefreshContentGenealogy(ScrollRect scroll, System.Action onComplete = null, bool showAfterRefresh = false)
    {
        scroll.content = GenelogyRoot.GetComponent<RectTransform>();
        var minGroupIndex = 0;
        var maxGroupIndex = 0;
        // The outer indexes and x bounds start at slot 0 (264 × 0) and are widened by AddUnit as
        // entries are placed.
        var minGroupX = 264f * minGroupIndex;
        var maxGroupX = 264f * maxGroupIndex;
        // Self is moved back under GenelogyRoot before the rows are cleared. Otherwise it would
        // still sit in the Silblings list and be destroyed with the old entries.
        SelfGenelogy.SetParent(GenelogyRoot, false);

        foreach (Transform charInfo in _GenealogyCharInfos)
        {
            Destroy(charInfo.gameObject);
        }
        _GenealogyCharInfos.Clear();

        // Removes the previous build's lines and dots before new ones are queued.
        DestroyConnections();

        int charId = CharacterMenu.CurCharacterId;
        // The Parents row sets these to the shown birth mother's and birth father's ids. Self and
        // the siblings then link to them, so the Parents row must be processed before Silblings.
        // They stay -1 when that row is off.
        int mostRecentGrandmaId = -1;
        int mostRecentGrandpaId = -1;

        for (EGeneration generation = EGeneration.GrandParents; generation < EGeneration.Count; ++generation)
        {
            CToggle target = GroupSwitchTemplate.parent.Find(generation.ToString())?.GetComponent<CToggle>();
            RectTransform generationTransform = GenelogyRoot.Find(generation.ToString()).GetComponent<RectTransform>();
            RectTransform charList = generationTransform.Find("List").GetComponent<RectTransform>();

            // Destroy only takes effect at the end of the frame, so the old entries are taken out of
            // the list at once; FindGenelogyCharInfo matches only the new ones by name.
            for (int i = 0; i < charList.childCount; i++)
            {
                Destroy(charList.GetChild(i).gameObject);
            }
            charList.DetachChildren();

            // Hidden rows are skipped below, so they add nothing to _contentRange either.
            generationTransform.gameObject.SetActive(target.isOn);

            if (generation == EGeneration.Silblings)
            {
                // Self lives in the Silblings row, so it follows that row's toggle.
                SelfGenelogy.gameObject.SetActive(target.isOn);
            }

            if (!target.isOn) continue;

            switch (generation)
            {
                case EGeneration.GrandParents:
                    // Slots run paternal grandmother -1, grandfather 0, maternal grandfather 1,
                    // grandmother 2. With a 100-wide entry (pitch 208), they sit at x = -208, 0,
                    // 208 and 416.
                    int[] grandIds = new[] { _GenealogyData.GrandfatherId, _GenealogyData.GrandmotherId, _GenealogyData.MaternalGrandfatherId, _GenealogyData.MaternalGrandmotherId };
                    for (int i = 0; i < grandIds.Length; i++)
                    {
                        int id = grandIds[i];
                        if (id < 0)
                            continue;
                        if (!_GenealogyChars.TryGetValue(id, out var displayData))
                            continue;
                        //爷爷奶奶是静态，左右显示，所以不注册连接线由父母来协调它们

                        GameObject charInfo = CreateGenealogyCharInfo(displayData);
                        TextMeshProUGUI charInfoText = charInfo.transform.Find("TextPanel/Text").GetComponent<TextMeshProUGUI>();

                        if (id == _GenealogyData.GrandfatherId)
                        {
                            charInfoText.text = LocalStringManager.Get(1987); // 祖父
                            AddUnit(charInfo.transform as RectTransform, charList, 0, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }
                        else if (id == _GenealogyData.GrandmotherId)
                        {
                            charInfoText.text = LocalStringManager.Get(1988); // 祖母
                            AddUnit(charInfo.transform as RectTransform, charList, -1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }
                        else if (id == _GenealogyData.MaternalGrandfatherId)
                        {
                            charInfoText.text = LocalStringManager.Get(1989); // 外祖父
                            AddUnit(charInfo.transform as RectTransform, charList, 1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }
                        else if (id == _GenealogyData.MaternalGrandmotherId)
                        {
                            charInfoText.text = LocalStringManager.Get(1990); // 外祖母
                            AddUnit(charInfo.transform as RectTransform, charList, 2, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }

                        RecreateCharPanel(charInfoText, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                    }
                    break;
                case EGeneration.Parents:
                    int parentCount = 0;
                    // Slots to the right start at 1, because slot 0 belongs to the first parent
                    // counted leftwards.
                    int bioCount = 1;
                    if (_GenealogyData.Parents != null)
                    {
                        for (int i = 0; i < _GenealogyData.Parents.Count; i++)
                        {
                            var parentInfo = _GenealogyData.Parents[i];
                            if (!_GenealogyChars.TryGetValue(parentInfo.CharId, out var charDisplayData))
                                continue;
                            GameObject charInfoObject = CreateGenealogyCharInfo(charDisplayData);
                            TextMeshProUGUI charInfoText = charInfoObject.transform.Find("TextPanel/Text").GetComponent<TextMeshProUGUI>();

                            switch (parentInfo.RelationType)
                            {
                                case 1: // 亲生
                                    if (charDisplayData.NameAndLifeRelatedData.NameRelatedData.Gender == 0)
                                    {
                                        charInfoText.text = LocalStringManager.Get(1986); // 生母
                                        // Birth parents and adoptive mothers go leftwards from 0
                                        // (0, -1, -2, …); adoptive fathers and step-parents go
                                        // rightwards from 1.
                                        AddUnit(charInfoObject.transform as RectTransform, charList, 0 - parentCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        // The birth mother links up to the maternal grandparents,
                                        // and the birth father to the paternal ones.
                                        RegisterGenealogyConnections(parentInfo.CharId, new List<int>() { _GenealogyData.MaternalGrandmotherId, _GenealogyData.MaternalGrandfatherId });
                                        mostRecentGrandmaId = parentInfo.CharId;
                                    }
                                    else
                                    {
                                        charInfoText.text = LocalStringManager.Get(1985); // 生父
                                        AddUnit(charInfoObject.transform as RectTransform, charList, 0 - parentCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        RegisterGenealogyConnections(parentInfo.CharId, new List<int>() { _GenealogyData.GrandmotherId, _GenealogyData.GrandfatherId });
                                        mostRecentGrandpaId = parentInfo.CharId;
                                    }
                                    break;
                                case 64: // 养父母
                                    if (charDisplayData.NameAndLifeRelatedData.NameRelatedData.Gender == 0)
                                    {
                                        charInfoText.text = LocalStringManager.Get(1994); // 养母
                                        AddUnit(charInfoObject.transform as RectTransform, charList, 0 - parentCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                    }
                                    else
                                    {
                                        charInfoText.text = LocalStringManager.Get(1993); // 养父
                                        AddUnit(charInfoObject.transform as RectTransform, charList, bioCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                    }
                                    break;
                                case 8:
                                    if (charDisplayData.NameAndLifeRelatedData.NameRelatedData.Gender == 0)
                                    {
                                        charInfoText.text = LocalStringManager.Get(1992); // 继母
                                        AddUnit(charInfoObject.transform as RectTransform, charList, bioCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                    }
                                    else
                                    {
                                        charInfoText.text = LocalStringManager.Get(1991); // 继父
                                        AddUnit(charInfoObject.transform as RectTransform, charList, bioCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                    }
                                    break;
                            }
                            RecreateCharPanel(charInfoText, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }
                    }

                    break;
                case EGeneration.Silblings:
                    int silblingsCount1 = 0;
                    int silblingsCount2 = 0;
                    // Self takes slot 0 of this row and links to the birth parents recorded above.
                    AddUnit(SelfGenelogy as RectTransform, charList, 0, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                    RegisterGenealogyConnections(charId, new List<int>() { mostRecentGrandpaId, mostRecentGrandmaId });

                    if (_GenealogyData.BrothersAndSisters != null)
                    {
                        for (var i = 0; i < _GenealogyData.BrothersAndSisters.Count; i++)
                        {
                            var brotherSister = _GenealogyData.BrothersAndSisters[i];
                            if (!_GenealogyChars.TryGetValue(brotherSister.CharId, out var displayData))
                            {
                                continue;
                            }

                            GameObject charInfo = CreateGenealogyCharInfo(displayData);
                            TextMeshProUGUI charInfoText = charInfo.transform.Find("TextPanel/Text").GetComponent<TextMeshProUGUI>();

                            switch (brotherSister.RelationType)
                            {
                                    case 4:
                                        charInfoText.text = LocalStringManager.Get(1970);
                                        // Relation type 4 goes leftwards from -1 and links to the
                                        // same birth parents; types 256 and 32 go rightwards from
                                        // 1 without links.
                                        AddUnit(charInfo.transform as RectTransform, charList, 0 - (silblingsCount1 += 1), ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        RegisterGenealogyConnections(brotherSister.CharId, new List<int>() { mostRecentGrandpaId, mostRecentGrandmaId });
                                        break;
                                    case 256:
                                        charInfoText.text = LocalStringManager.Get(1996);
                                        AddUnit(charInfo.transform as RectTransform, charList, silblingsCount2 += 1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        break;
                                case 32:
                                    charInfoText.text = LocalStringManager.Get(1995);
                                    AddUnit(charInfo.transform as RectTransform, charList, silblingsCount2 += 1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                    break;
                            }
                            RecreateCharPanel(charInfoText, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }
                    }
                    break;
                case EGeneration.Spouses:
                    int spousesCount = 0;
                    if (_GenealogyData.Spouses != null)
                    {
                        for (var i = 0; i < _GenealogyData.Spouses.Count; i++)
                        {
                            var spouse = _GenealogyData.Spouses[i];
                            if (!_GenealogyChars.TryGetValue(spouse.SpouseCharId, out var displayData))
                            {
                                continue;
                            }

                            GameObject charInfo = CreateGenealogyCharInfo(displayData);
                            TextMeshProUGUI charInfoText = charInfo.transform.Find("TextPanel/Text").GetComponent<TextMeshProUGUI>();

                            charInfoText.text = LocalStringManager.Get(1997); // 配偶
                            // Spouses fill slots 0, 1, 2… and each links to self. Forcing the
                            // Spouses and Silblings rows keeps the search on the right row when an
                            // id appears in more than one row.
                            AddUnit(charInfo.transform as RectTransform, charList, spousesCount++, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                            RegisterGenealogyConnections(spouse.SpouseCharId, new List<int>() { charId }, EGeneration.Spouses, EGeneration.Silblings);

                            RecreateCharPanel(charInfoText, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                        }
                    }
                    break;
                case EGeneration.Children:
                    int childCount = 0;
                    int adoptedCount = 0;
                    if (_GenealogyData.Spouses != null)
                    {
                        for (var i = 0; i < _GenealogyData.Spouses.Count; i++)
                        {
                            var spouse = _GenealogyData.Spouses[i];
                            var spouseId = spouse.SpouseCharId;
                            var children = spouse.Children;

                            if (children == null)
                            {
                                continue;
                            }

                            foreach (var child in children)
                            {
                                if (!_GenealogyChars.TryGetValue(child.CharId, out var displayData))
                                {
                                    continue;
                                }
                                GameObject charInfo = CreateGenealogyCharInfo(displayData);
                                TextMeshProUGUI charInfoText = charInfo.transform.Find("TextPanel/Text").GetComponent<TextMeshProUGUI>();

                                // Entries of relation type 1024 are left out of the row.
                                if (child.RelationType == 1024) continue;

                                switch (child.RelationType)
                                {
                                    case 2:
                                        charInfoText.text = LocalStringManager.Get(1998); // 亲生子女
                                        AddUnit(charInfo.transform as RectTransform, charList, childCount += 1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        // A birth child links to the other parent's entry in the
                                        // Spouses row, or to self when that spouse id is negative.
                                        if (spouseId >= 0)
                                        {
                                            RegisterGenealogyConnections(child.CharId, new List<int>() { spouseId }, EGeneration.Children, EGeneration.Spouses);
                                        }
                                        else
                                        {
                                            RegisterGenealogyConnections(child.CharId, new List<int>() { charId }, EGeneration.Children, EGeneration.Silblings);
                                        }
                                        break;
                                    case 128:
                                        charInfoText.text = LocalStringManager.Get(2000); // 养女
                                        AddUnit(charInfo.transform as RectTransform, charList, adoptedCount += 1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        break;
                                    case 16:
                                        charInfoText.text = LocalStringManager.Get(1999); // 养子
                                        AddUnit(charInfo.transform as RectTransform, charList, adoptedCount += 1, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                                        break;
                                }

                                RecreateCharPanel(charInfoText, ref minGroupIndex, ref maxGroupIndex, ref minGroupX, ref maxGroupX);
                            }
                        }
                    }
                    break;
                // These two rows are created and sized but get no entries.
                case EGeneration.ChildrenInLaw:
                    break;
                case EGeneration.GrandChildren:
                    break;
            }
            RectTransform transform = generationTransform.GetComponent<RectTransform>();
            // The x extent is overwritten by each shown row, so the last shown row sets it. Height
            // adds up per row. Example: three 300-high rows with spacing 40 give yMax = 1020, and
            // onComplete then raises it to 1284.
            _contentRange.xMin = transform.rect.xMin;
            _contentRange.xMax = transform.rect.xMax;
            _contentRange.yMax += transform.rect.height + GenelogyRoot.GetComponent<VerticalLayoutGroup>().spacing;
        }

        // A debug option that links one random entry in each row, from Silblings downwards, to two
        // random entries in the row above. It applies only when the row above has at least two
        // entries. Entries whose names are not ids are ignored.
        if (GMFunc.EnableRandomGenealogyConnection)
        {
            DestroyConnections();
            for (EGeneration eGen = EGeneration.Silblings; eGen < EGeneration.Count; eGen++)
            {
                EGeneration eGenPrev = eGen - 1;
                Transform trSelf = GenelogyRoot.Find(eGen.ToString()).Find("List");
                Transform trPrev = GenelogyRoot.Find(eGenPrev.ToString()).Find("List");
                if (trSelf.childCount > 0 && trPrev.childCount >= 2)
                {
                    List<int> targets = new List<int>();
                    for (int i = 0; i < trPrev.childCount; i++)
                    {
                        if (int.TryParse(trPrev.GetChild(i).name, out int pid)) targets.Add(pid);
                    }
                    while (targets.Count > 2) targets.RemoveAt(UnityEngine.Random.Range(0, targets.Count));
                    if (targets.Count == 2)
                    {
                        if (int.TryParse(trSelf.GetChild(UnityEngine.Random.Range(0, trSelf.childCount)).name, out int sid))
                        {
                            RegisterGenealogyConnections(sid, targets, eGen, eGenPrev);
                        }
                    }
                }
            }
        }

        // Stops any connection drawing still running from an earlier build before this build's
        // queue is drawn.
        StopAllCoroutines();
        // MakeGenealogyConnectionsObject draws the registered connections, clears the registration
        // list and then completes the refresh.
        StartCoroutine(MakeGenealogyConnectionsObject(onComplete, showAfterRefresh));
    }

    /// <summary>
    /// Keeps the content at least as large as the viewport at the new scale. Example: a 1920-wide
    /// viewport at scale 2 needs 960 width unless the gathered bounds are wider.
    /// </summary>
    private void OnContentScale(Vector3 scale)
    {
        var targetRect = (ContentRoot.parent as RectTransform).rect.size;
        ContentRoot.sizeDelta = new Vector2(Mathf.Max(targetRect.x / scale.x, _contentRange.width), Mathf.Max(targetRect.y / scale.y, _contentRange.height));
    }

    /// <summary>
    /// Fills one group panel, showing at most 9 entries per page. It sets the panel and chain sizes
    /// from the full count, places the panel on the ring by its group angle, and widens
    /// _contentRange. Example: 20 entries give 3 pages, and page 2 shows entries 18 and 19.
    /// </summary>
    private void RefreshOneGroup(EGroup group, List<(CharacterDisplayDataForRelations, int)> chars, int pageIndex = 0)
    {
        var originChars = chars;
        int count = chars.Count;
        CImage chain = GetChainSprite(group);
        var groupTransform = GetTransform(group);
        groupTransform.gameObject.SetActive(true);
        Transform charsTransform;
        float backgroundSize, rotateR, charR, rotateRad;
        Vector3 groupPosition;
        var btnPageUp = groupTransform.Find("PageUp").GetComponent<CButton>();
        var btnPageDown = groupTransform.Find("PageDown").GetComponent<CButton>();
        var pageDotsContainer = groupTransform.Find("PageDots");
        if (count > 9)
        {
            int maxPage = Mathf.CeilToInt(count / 9f);
            btnPageUp.gameObject.SetActive(pageIndex > 0);
            // The page buttons call this again with the full list, so each page slices from the
            // original.
            btnPageUp.ClearAndAddListener(() => RefreshOneGroup(group, originChars, pageIndex - 1));
            btnPageDown.gameObject.SetActive(pageIndex < maxPage - 1);
            btnPageDown.ClearAndAddListener(() => RefreshOneGroup(group, originChars, pageIndex + 1));
            pageDotsContainer.gameObject.SetActive(true);
            for (int i = 0; i < pageDotsContainer.childCount; i++)
                Destroy(pageDotsContainer.GetChild(i).gameObject);
            for (int i = 0; i < maxPage; i++)
            {
                CImage dot = new GameObject("pageDots").AddComponent<CImage>();
                dot.sprite = i == pageIndex ? RelatedPageDotHighlight : RelatedPageDotNormal;
                dot.SetNativeSize();
                dot.transform.SetParent(pageDotsContainer.transform, false);
            }
            var newChars = new List<(CharacterDisplayDataForRelations, int)>();
            for (int i = 0; i < 0 + 9; i++)
            {
                int index = pageIndex * 9 + i;
                if (index >= chars.Count)
                    break;
                newChars.Add(chars[index]);
            }
            chars = newChars;
        }
        else
        {
            btnPageUp.gameObject.SetActive(false);
            btnPageDown.gameObject.SetActive(false);
            pageDotsContainer.gameObject.SetActive(false);
        }
        charsTransform = groupTransform.Find("Chars");
        List<Transform> toDestory = new List<Transform>();
        foreach (Transform charInfo in charsTransform)//不能顺着destory，顺着destory列表元素会错位
        {
            toDestory.Add(charInfo);
        }
        foreach (Transform charInfo in toDestory)
        {
            // The direction arrow was moved out to ArrowPanel when shown. It is put back under its
            // entry first so it returns to the pool with it.
            GameObject arrowImg= charInfo.GetComponent<Refers>().CGet<GameObject>("Direction");
            arrowImg.transform.SetParent(charInfo, true);
            PoolManager.Destroy(CharInfoPrefabKey, charInfo.gameObject);
        }

        // 计算整个组的背景大小
        backgroundSize = 0f;
        // Sizes are chosen by the full count: 0, 1, 2, 3–4, or 5 and more. Each case sets the
        // panel size, the ring distance (halved below) and the chain length.
        if (count == 0)
        {
            backgroundSize = 212f;
            rotateR = 768f;
            charR = 352f;
            chain.SetSprite(RelatedChain.name, true);
            groupTransform.GetComponent<CImage>().sprite = RelatedCharBackEmpty;
        }
        else
        {
            int innerLayers = 0;
            while (count > CalcInnerCount(innerLayers)) ++innerLayers;

            if (count < 2)
            {
                backgroundSize = 212f;
                rotateR = 1024f;
                charR = 352f;
                chain.SetSprite(RelatedChain2B.name, true);
            }
            else if (count <= 2)
            {
                backgroundSize = 384f;
                rotateR = 1224f;
                charR = 352f;
                chain.SetSprite(RelatedChain2B.name, true);
            }
            else if (count <= 4)
            {
                backgroundSize = 440f;
                rotateR = 1760f;
                charR = 512f;
                chain.SetSprite(RelatedChain2.name, true);
            }
            else
            {
                backgroundSize = 640f;
                rotateR = 2048f;
                charR = 512f;
                chain.SetSprite(RelatedChain2.name, true);
            }

            groupTransform.GetComponent<CImage>().sprite = RelatedCharBack;

            for (int i = 0; i < chars.Count; i++)
            {
                var sprite = chars[i].Item1;
                var charInfo = PoolManager.GetObject(CharInfoPrefabKey);
                charInfo.SetActive(true);
                charInfo.transform.SetParent(charsTransform, false);
                charInfo.transform.localScale = Vector3.one;
                // Positions come from the full count, not the page size, so a final page of 2 out
                // of 20 still uses the three-column grid.
                charInfo.transform.localPosition = CalcPos(i, count);
                var (t, monasticTitle) = NameCenter.GetMonasticTitleOrName(ref sprite.NameAndLifeRelatedData.NameRelatedData, SingletonObject.getInstance<BasicGameData>().TaiwuCharId == sprite.CharacterId, false);
                charInfo.transform.Find("Name").GetComponent<TextMeshProUGUI>().text = "" + (t ?? string.Empty) + monasticTitle;
                GameObject directionObj = charInfo.GetComponent<Refers>().CGet<GameObject>("Direction");
                Sprite[] sprites = null;
                switch (group)
                {
                    case EGroup.Adored:
                        sprites = RelatedDirectionAdored;
                        break;
                    case EGroup.Enemy:
                        sprites = RelatedDirectionEnemy;
                        break;
                }
                // Only Adored and Enemy show a direction arrow, with the sprite picked by the
                // item's direction code.
                if (sprites == null)
                {
                    directionObj.SetActive(false);
                }
                else
                {
                    directionObj.SetActive(true);
                    CImage dirImg=directionObj.GetComponent<CImage>();
                    switch (chars[i].Item2)
                    {
                        case Self2Other:
                            dirImg.sprite = sprites[0];
                            break;
                        case Other2Self:
                            dirImg.sprite = sprites[1];
                            break;
                        case Both:
                            dirImg.sprite = sprites[2];
                            break;
                    }
                }
                // The arrow is moved to the group's ArrowPanel with its world position kept, so it
                // sits outside the entry's own hierarchy.
                directionObj.transform.SetParent(charsTransform.parent.Find("ArrowPanel"), true);
                var lifeState = sprite.NameAndLifeRelatedData.LifeState;
                // For life state 1 or 2, the grave image replaces the avatar.
                if (lifeState == 1 || lifeState == 2)
                {
                    Avatar avatar = charInfo.GetComponentInChildren<Avatar>(true);
                    if (avatar != null)
                    {
                        avatar.gameObject.SetActive(false);
                    }
                    charInfo.transform.Find("Mask/GraveImg").gameObject.SetActive(true);
                }
                else
                {
                    Avatar avatar = charInfo.GetComponentInChildren<Avatar>(true);
                    if (avatar != null)
                    {
                        avatar.gameObject.SetActive(true);
                        avatar.Refresh(sprite.AvatarRelatedData, sprite.NameAndLifeRelatedData.NameRelatedData.CharTemplateId);
                    }
                    charInfo.transform.Find("Mask/GraveImg").gameObject.SetActive(false);
                }
            }
        }

        bool hasRelatedChars = count > 0;
        groupTransform.Find("TextPanel/AmountPanel").gameObject.SetActive(hasRelatedChars);
        groupTransform.Find("TextPanel/AmountPanel/Amount").gameObject.SetActive(hasRelatedChars);
        string tmpReplace = LocalStringManager.Get("LK_RelationShip_" + groupTransform.name);
        if (Enum.TryParse(groupTransform.name, out EGroup igroup) && igroup == EGroup.Faction)
        {
            tmpReplace = LocalStringManager.Get(2006);//门派
        }
        // With entries, the title shows the count in brackets, such as name(5); an empty group
        // shows the name alone.
        groupTransform.Find("TextPanel/Text").GetComponentInChildren<TextMeshProUGUI>().text = hasRelatedChars ? $"{tmpReplace}({count})" : $"{tmpReplace}";
        groupTransform.Find("TextPanel/AmountPanel/Amount").GetComponent<TextMeshProUGUI>().text = $"{count}";

        groupTransform.GetComponent<RectTransform>().sizeDelta = new Vector2(backgroundSize, backgroundSize);

        float r = 36f;
        // The ring distance is half the value chosen above; for example, 2048 places the panel
        // 1024 from the centre.
        rotateR /= 2f;
        // The angle is 90 - group × 36 degrees, so Parent sits straight up and the following
        // groups go clockwise. Example: Friend (6) gives -126 degrees. The chain points along the
        // same direction at distance charR.
        rotateRad = (90 - (int)group * r) * Mathf.Deg2Rad;
        chain.transform.localRotation = Quaternion.Euler(0f, 0f, rotateRad * Mathf.Rad2Deg + 90f);
        chain.transform.localPosition = new Vector3(Mathf.Cos(rotateRad) * charR, Mathf.Sin(rotateRad) * charR);
        groupPosition = new Vector3(Mathf.Cos(rotateRad) * rotateR, Mathf.Sin(rotateRad) * rotateR);
        groupTransform.localPosition = groupPosition;
        Transform panel = groupTransform.Find("TextPanel");
        Transform amount = groupTransform.Find("TextPanel/AmountPanel");

        CImage panelImg = panel.GetComponent<CImage>();

        // The title panel moves outward along the group's direction to just inside the panel edge.
        // Example: a 640 panel gives 304.
        float shift = 0.5f * backgroundSize - 16;
        // Works out to a quarter of the panel sprite's size plus a margin. Example: a 200-wide
        // sprite gives 58.
        float shiftChars = 0.5f * panelImg.sprite.rect.width - 0.25f * panelImg.sprite.rect.width + 8;
        float shiftAmounts = 0.5f * panelImg.sprite.rect.height - 0.25f * panelImg.sprite.rect.height + 6;

        panel.localPosition = new Vector3(Mathf.Cos(rotateRad) * shift, Mathf.Sin(rotateRad) * shift);
        amount.localPosition = new Vector3(Mathf.Cos(rotateRad) * shiftChars, Mathf.Sin(rotateRad) * shiftAmounts);

        // The bounds grow by twice the panel size around the panel's centre. Example: a 640 panel
        // at y = 1024 raises yMax to at least 2304.
        _contentRange.xMin = Mathf.Min(_contentRange.xMin, groupPosition.x - backgroundSize * 2);
        _contentRange.xMax = Mathf.Max(_contentRange.xMax, groupPosition.x + backgroundSize * 2);
        _contentRange.yMin = Mathf.Min(_contentRange.yMin, groupPosition.y - backgroundSize * 2);
        _contentRange.yMax = Mathf.Max(_contentRange.yMax, groupPosition.y + backgroundSize * 2);
    }

    /// <summary>
    /// Grid position of one entry inside a group panel. More than 4 entries: three columns stepping
    /// down from y = 140, so index 8 is at (140, -140). 3–4 entries: a 2×2 grid at ±70. Exactly 2:
    /// side by side at -70 and 70. One: the centre.
    /// </summary>
    private Vector3 CalcPos(int index, int total)
    {
        int layer = 0;
        while (index > CalcInnerCount(layer) - 1) ++layer;
        var pos = Vector3.zero;
        if (total > 4)
        {
            pos.x = -(Diameter) + Diameter * (index % 3);
            pos.y = (Diameter) - Diameter * (index / 3);
        }
        else if (total > 2)
        {
            pos.x = -Diameter / 2f + Diameter * (index % 2);
            pos.y = -Diameter / 2f + Diameter * (index / 2);
        }
        else if (total == 2)
        {
            pos.x = -Diameter / 2f + Diameter * index;
        }

        return pos;
    }

    /// <summary>
    /// Gives 1, 7, 19, 37… for layers 0, 1, 2, 3, and 0 for a negative layer.
    /// </summary>
    private int CalcInnerCount(int layerIndex)
    {
        if (layerIndex < 0) return 0;

        return 3 * layerIndex + 3 * layerIndex * layerIndex + 1;
    }

    /// <summary>
    /// Rebuilds the given layout, or the whole genealogy if none is given, and updates canvases, so
    /// positions read right afterwards reflect this frame's changes.
    /// </summary>
    private void LayoutLayout(Transform layout = null)
    {
        if (layout == null) layout = GenelogyRoot.GetComponent<VerticalLayoutGroup>().GetComponent<RectTransform>();
        LayoutRebuilder.ForceRebuildLayoutImmediate(layout as RectTransform);
        Canvas.ForceUpdateCanvases();
    }

    private void DestroyConnections()
    {
        foreach (var connection in _GenealogyConnections)
        {
            // Entries whose objects are already destroyed compare equal to null and are skipped.
            if ((connection != null) && connection.gameObject != null) Destroy(connection.gameObject);
        }
        _GenealogyConnections.Clear();
    }

    /// <summary>
    /// Parents the entry into a row, keeping its local values, and places it at slot index times (2
    /// × width + 8). Example: a 100-wide entry at index -2 goes to x = -416. It also widens the
    /// recorded outer slot indexes, with their x values set four slots further out.
    /// </summary>
    private void AddUnit(RectTransform unit, Transform group, int index, ref int minGroupIndex, ref int maxGroupIndex, ref float minGroupX, ref float maxGroupX)
    {
        unit.SetParent(group, false);
        unit.transform.localPosition = new Vector3((unit.rect.width * 2 + 8) * index, 0, 0);
        if (index < minGroupIndex)
        {
            minGroupIndex = index;
            minGroupX = unit.transform.localPosition.x - (unit.rect.width * 2 + 8) * 4;
        }
        else if (index > maxGroupIndex)
        {
            maxGroupIndex = index;
            maxGroupX = unit.transform.localPosition.x + (unit.rect.width * 2 + 8) * 4;
        }
    }

    /// <summary>
    /// Swaps in the long panel sprite when the label's rect is taller than the normal panel sprite,
    /// then resizes the panel to the chosen sprite.
    /// </summary>
    private void RecreateCharPanel(TextMeshProUGUI text, ref int minGroupIndex, ref int maxGroupIndex, ref float minGroupX, ref float maxGroupX)
    {
        var sprite = text.transform.parent.GetComponent<CImage>();
        sprite.sprite = ((RectTransform)text.transform).rect.height > GenelogyGenerationPanel.bounds.size.y ? GenelogyGenerationPanelLong : GenelogyGenerationPanel;
        sprite.SetNativeSize();
    }
}

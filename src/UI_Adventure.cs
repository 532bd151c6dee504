/*
 * Runs the adventure map screen. Trunk and path state comes from the game-data side through
 * monitored fields and method returns. Points and connections become pooled node, vertex, edge and
 * avatar objects on layered transforms. While arranging, the player can arrange or perceive nodes;
 * coroutines then unfold each trunk and animate each move. _mapPointsDict and _nodeRefersDict
 * share CalcPos keys and must be filled by RenderNodes before edges or the path line are drawn.
 * Both DoTrunkUnfoldAnim and DoMove end by requesting MethodIdMove, so the server's replies keep
 * the move cycle going.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config;
using DG.Tweening;
using DisplayConfig;
using FrameWork;
using GameData.Domains.Adventure;
using GameData.Domains.Character.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;

public partial class UI_Adventure:
    UIBase
{
    /// <summary>
    /// Parent for every pooled object made by RenderAdvancedBranchEdge, both plain connectors and
    /// advanced-branch entries, so Clear and DestroyAdvancedBranchEdge can return them to the pool.
    /// </summary>
    public Transform LayerAdvBranchEdge;
    /// <summary>
    /// Carries the LineRenderer2D that draws _indicateLineVertices and the CImage whose
    /// SetVerticesDirty forces a redraw. Its grandparent is the scrolled canvas used as
    /// CanvasTrans.
    /// </summary>
    public Transform LayerConnct;
    /// <summary>
    /// Parent of node and vertex objects. Its CToggleGroup groups their toggles and its parent is
    /// repositioned by ResizeContentCanvas. SortPoints reorders its children.
    /// </summary>
    public Transform LayerPoint;
    /// <summary>
    /// Parent of selected-character avatars. Clear returns every child to the pool by its
    /// Refers.UserString, so each child placed here needs a Refers component.
    /// </summary>
    public Transform LayerTopInfo;
    /// <summary>
    /// Input blocker switched by RefreshMaskAndButtons while the player moves unpaused or a trunk
    /// is unfolding.
    /// </summary>
    public GameObject Mask;

    /// <summary>
    /// DoTrunkUnfoldAnim plays index 2 of this array each time it reveals a column of nodes.
    /// </summary>
    private static readonly string[] NodeAppearSoundClips = { "adventure_node_appear_0", "adventure_node_appear_1", "adventure_node_appear" };
    
    /// <summary>
    /// Multiplier for every wait and tween in DoTrunkUnfoldAnim. A value of 0.5 would halve the
    /// whole unfold, 2 would double it.
    /// </summary>
    public static float UnfoldAnimationTimeScale = 1f;
    /// <summary>
    /// Multiplier for DoMove timings. With 0.9, each move lerp and each terrain fade lasts 0.5 *
    /// 0.9 = 0.45 s.
    /// </summary>
    public static float DoMoveAnimationTimeScale = .9f;

    // normal branch and advanced branch
    private List<int> _indicatePath = new List<int>();
    /// <summary>
    /// Packed positions the player may arrange. OnLeftClickInnerNode, OnArrangeInnerNode and
    /// RefreshBgShape all read it.
    /// </summary>
    private List<int> _arrangeableNodes = new List<int>();
    /// <summary>
    /// Packed positions already arranged. An arranged node stays clickable for arranging even when
    /// it lies on the indicated path.
    /// </summary>
    private List<int> _arrangedNodes = new List<int>();
    /// <summary>
    /// Perceived positions. A perceived node shows a required value of 0 and counts as meeting its
    /// skill requirement in SetBgShape.
    /// </summary>
    private List<int> _perceivedNodes = new List<int>();
    /// <summary>
    /// Indexed directly by a node's JudgeSkill, so it must hold an entry for every JudgeSkill that
    /// appears on a displayed node.
    /// </summary>
    private readonly List<short> _lifeSkillAttainments = new List<short>();
    /// <summary>
    /// The player marker. DoMove moves its transform, and SetToScreenCenter targets its position
    /// when recentring the view.
    /// </summary>
    private Refers _playerRefers;

    /// <summary>
    /// Vertex toggle currently acting as the start button. SetStartBtn binds it and OnConfirmPath
    /// detaches its listeners once moving starts.
    /// </summary>
    private CToggle _curStartBtn;

    /// <summary>
    /// Explored positions. RefreshNodeInfoAndTerrainImg uses membership to choose between the
    /// coloured TerrainImg and the FlatTerrainImg.
    /// </summary>
    private HashSet<int> _exploredNodes = new HashSet<int>();
    /// <summary>
    /// Sprite names of normal nodes entered since the last transfer node. DoMove samples three of
    /// them for the transfer node's images and then empties the list.
    /// </summary>
    private readonly List<string> _prevTerrains = new List<string>();

    /// <summary>
    /// Display object for each rendered point, keyed by CalcPos. Entries are added in RenderNodes
    /// and removed in ClearCurrentBranch and Clear.
    /// </summary>
    private readonly Dictionary<int, Refers> _nodeRefersDict =
        new Dictionary<int, Refers>();

    /// <summary>
    /// Path line points in LayerConnct's local space. The renderer reads this list by reference, so
    /// every change must be followed by SetVerticesDirty to appear.
    /// </summary>
    private readonly List<Vector2> _indicateLineVertices = new List<Vector2>();

    /// <summary>
    /// Edge objects keyed by (PortA, PortB), so each connection is built once. Entries are added
    /// only for edges whose two ends are both plain nodes (NodeType -1).
    /// </summary>
    private readonly Dictionary<Vector2Int, Refers> _advancedBranchEdgeDict =
        new Dictionary<Vector2Int, Refers>();

    /// <summary>
    /// Map data per rendered point, keyed like _nodeRefersDict. RenderNodes replaces the data of an
    /// existing key without rebuilding its object.
    /// </summary>
    private readonly Dictionary<int, AdventureMapPoint> _mapPointsDict =
        new Dictionary<int, AdventureMapPoint>();

    /// <summary>
    /// Filled from the MethodIdGetCharDisplayDataList reply. The character-selection callback looks
    /// up the chosen id here to draw the avatar.
    /// </summary>
    private readonly Dictionary<int, CharacterDisplayData> _charDisplayDataDict =
        new Dictionary<int, CharacterDisplayData>();

    /// <summary>
    /// Skill values of team members who pass an edge's entry requirement, handed to the
    /// select-character screen. It is rebuilt each time that screen opens.
    /// </summary>
    private readonly Dictionary<int, short> _propertyValueDict =
        new Dictionary<int, short>();

    private const float EdgeWidth = 150f;

    /// <summary>
    /// Grid spacing used by GetMapPos. Column x and row y map to (x*100, y*90), e.g. (3, -2)
    /// becomes (300, -180).
    /// </summary>
    private const float IntervalX = 100f;
    private const float IntervalY = 90f;
    /// <summary>
    /// Trunk currently shown. Most refresh methods return early while it is null, and Clear resets
    /// it.
    /// </summary>
    private AdventureMapTrunk _curTrunk;
    private int _prevBranchIndex;

    private int _curFocusPos = int.MinValue;

    private const string JudgeSucceedIcon = "adventure_01_gn_huangdian";
    private const string JudgeFailedIcon = "adventure_01_gn_huidian";
    private const string NotArrangeable = "adventure_01_gn_gezi_5";
    private const string NoLifeSkillRequirement = "adventure_01_gn_gezi_7";
    private const string AttainmentMeetRequirement = "adventure_01_gn_gezi_0";
    private const string AttainmentNotMeetRequirement = "adventure_01_gn_gezi_1";
    private const string ExploredTransferNode = "adventure_01_gn_gezi_6";
    private const string UnexploredTransferNode = "adventure_01_gn_gezi_6";

    /// <summary>
    /// JudgeSkill values at or above this index CombatSkillType at JudgeSkill-100; lower values
    /// index LifeSkillType. For example, 103 selects combat skill type 3.
    /// </summary>
    private const int SkillCountWithoutCombat = 100;

    /// <summary>
    /// Domain ids passed to GameDataBridge. FetchMethodReturnValue switches on the same values to
    /// route replies.
    /// </summary>
    private const ushort CharacterDomainId = 4;
    private const ushort AdventureDomainId = 10;

    /// <summary>
    /// Method ids sent through GameDataBridge. MethodIdMove is also the only adventure-domain reply
    /// FetchMethodReturnValue acts on.
    /// </summary>
    private const ushort MethodIdTestCreateMap = 1;
    private const ushort MethodIdTestSwitchTrunk = 2;
    private const ushort MethodIdTestClearTrunk = 3;
    private const ushort MethodIdCreateMap = 4;
    private const ushort MethodIdArrangeNode = 5;
    private const ushort MethodIdPerceiveNode = 6;
    private const ushort MethodIdStartAdventure = 7;
    private const ushort MethodIdMove = 8;
    private const ushort MethodIdAdventureFailedOut = 9;
    private const ushort MethodIdFinishBranch = 10;
    private const ushort MethodIdSelectBranchChar = 13;
    private const ushort MethodIdCheckAdvancedBranchFree = 14;

    private const ushort MethodIdGetCharDisplayDataList = 38;
    private const ushort MethodIdGetCharLifeSkillValues = 39;

    /// <summary>
    /// NodeType values. Plain nodes carry -1, and types 1 and 2 are drawn with the vertex prefab
    /// and receive arrows.
    /// </summary>
    private const sbyte NodeTypeStartPoint = 0;
    private const sbyte NodeTypeTransfer = 1;
    private const sbyte NodeTypeEnd = 2;

    /// <summary>
    /// NodeContentType values. -1 means no content, while 0 and 10 are both treated as transfer
    /// content by RenderNodes and RefreshBgShape.
    /// </summary>
    private const sbyte NodeContentTypeEmpty = 0;
    private const sbyte NodeContentTypeResource = 1;
    private const sbyte NodeContentTypeItem = 2;
    private const sbyte NodeContentTypeBonus = 3;
    private const sbyte NodeContentTypeArrangement = 10;

    /// <summary>
    /// Values of _adventureState. Update and OnLeftClickInnerNode compare against the literals 1
    /// and 2, which equal Arranging and Moving.
    /// </summary>
    private const sbyte AdventureStateArranging = 1;
    private const sbyte AdventureStateMoving = 2;
    private const sbyte AdventureStateBranchFinished = 4;

    /// <summary>
    /// SetBackground shows the boss backdrop for 9, the special one for 10 and the normal one for
    /// any other type.
    /// </summary>
    private const short AdventureTypeBoss = 9;
    private const short AdventureTypeSpecial = 10;

    /// <summary>
    /// Personality type whose usable amount must reach a node's SevenElementCost before the node
    /// can be perceived.
    /// </summary>
    private const sbyte ArrangePersonalityType = 6;
    private const int DialogTypeConfirm = 1;

    #region Common

    /// <summary>
    /// Config of the running adventure. A point's AffiliatedBranchIdx counts BaseBranches first and
    /// then continues into AdvancedBranches.
    /// </summary>
    private AdventureItem _configData;

    /// <summary>
    /// Packed player position, int.MinValue while no map is loaded. RefreshIndicatePath only
    /// appends it to the line when it is non-negative.
    /// </summary>
    private int _playerPos;
    /// <summary>
    /// Player position recorded when the path is confirmed. OnInit resets it only when called with
    /// arguments.
    /// </summary>
    private int _prevVertexPos;

    private bool _operationBlock;

    /// <summary>
    /// Test mode, read from the init arguments. It skips Space input and masking, colours
    /// requirements neutrally and lets nodes of other base branches switch the trunk.
    /// </summary>
    private bool _test = false;

    /// <summary>
    /// True when OnInit ran without arguments, meaning the screen is being returned to. The map is
    /// then kept, and ShowBranchImmediately rebinds the start button.
    /// </summary>
    private bool _onReturn;

    /// <summary>
    /// 分支生成动画是否正在播放
    /// </summary>
    private bool _inTrunkUnfoldAnim;

    /// <summary>
    /// Bounding box of node positions, grown in RenderNodes. Clear resets it to a zero rect, so the
    /// box always contains the origin as well as the nodes.
    /// </summary>
    private Rect _contentRect;
    /// <summary>
    /// Canvas that SetToScreenCenter moves and Clear rescales and resizes.
    /// </summary>
    private Transform CanvasTrans => LayerConnct.parent.parent;
    private CToggleGroup _nodeToggleGroup;

    /// <summary>
    /// Server-driven state (1 arranging, 2 moving, 4 branch finished). It gates clicks, the mask,
    /// the bottom buttons and how DoMove treats the path line.
    /// </summary>
    private sbyte _adventureState;

    /// <summary>
    /// While true, Update's Space toggles it back, DoMove waits before starting, and its lerp
    /// timers stop advancing.
    /// </summary>
    private bool _pause;

    /// <summary>
    /// One of ImageStyle, PureDataStyle or DataIconStyle. Node info shows for any style except
    /// ImageStyle, and terrain images for any style except PureDataStyle.
    /// </summary>
    private sbyte _curStyle;

    /// <summary>
    /// Reused list of entries for the node ButtonSheet, cleared at the start of each click.
    /// </summary>
    private List<SheetButtonInfo> _nodeSheetInfos = new List<SheetButtonInfo>();

    /// <summary>
    ///     1: 数据风
    /// </summary>
    private const sbyte PureDataStyle = 1;

    /// <summary>
    ///     0: 图片风
    /// </summary>
    private const sbyte ImageStyle = 0;

    /// <summary>
    ///     2: 数据风+Icon
    /// </summary>
    private const sbyte DataIconStyle = 2;
    /// <summary>
    /// Both difficulties depend on the template and on a level derived from
    /// BasicGameData.XiangshuProgress, and are recomputed on every read.
    /// </summary>
    private sbyte CurAdventureLifeSkillDifficulty =>
        GameData.Domains.Adventure.SharedMethods.GetAdventureLifeSkillDifficulty(_configData.TemplateId, GameData.Domains.World.SharedMethods.GetXiangshuLevel(SingletonObject.getInstance<BasicGameData>().XiangshuProgress));
    private sbyte CurAdventureCombatDifficulty =>
        GameData.Domains.Adventure.SharedMethods.GetAdventureCombatDifficulty(_configData.TemplateId, GameData.Domains.World.SharedMethods.GetXiangshuLevel(SingletonObject.getInstance<BasicGameData>().XiangshuProgress));

    /// <summary>
    /// Team member ids without the Taiwu character, set by OnGroupCharIdsChange. It stays null
    /// until that event has fired.
    /// </summary>
    private List<int> _taiwuTeamCharIds;

    #endregion

    /// <summary>
    /// Registers prefabs with PoolManager under the keys RenderNodes, RenderAdvancedBranchEdge and
    /// RenderSelectedChar later fetch, so it has to run before any rendering. It also hooks the
    /// path renderer to _indicateLineVertices and starts the looping background tweens once.
    /// </summary>
    public void Awake()
    {
        var vertexEdgePrefab = CGet<GameObject>("VertexEdgePrefab");
        var advBranchEdge = CGet<GameObject>("AdvancedBranchEdgePrefab");
        var vertexPrefab = CGet<GameObject>("VertexPrefab");
        var advancedBranchNodePrefab = CGet<GameObject>("NodePrefab");
        var selectedCharPrefab = CGet<GameObject>("SelectedCharPrefab");

        _playerRefers = CGet<Refers>("Player");

        UI_Worldmap.UpdatePlayerIcon(_playerRefers.CGet<CImage>("Cursor"));
        _playerRefers.gameObject.SetActive(false);

        PoolManager.SetSrcObject("adventure_vertex_edge", vertexEdgePrefab);
        PoolManager.SetSrcObject("adventure_advanced_branch_edge", advBranchEdge);
        PoolManager.SetSrcObject("adventure_node", advancedBranchNodePrefab);
        PoolManager.SetSrcObject("adventure_vertex", vertexPrefab);
        PoolManager.SetSrcObject("adventure_selected_char", selectedCharPrefab);

        // The renderer receives the list itself, so later edits need only a SetVerticesDirty call,
        // never a reassignment.
        LayerConnct.GetComponent<LineRenderer2D>().VerticesProvider = () => _indicateLineVertices;

        BossBackgroundAnimation();

        CGet<GameObject>("DestMark").SetActive(false);
    }

    /// <summary>
    /// Arguments mean a new adventure: reset player, style and group, read the config, then Clear.
    /// Null means returning to the screen, so the method returns before Clear and the map survives.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _curStyle = DataIconStyle;

        _prevBranchIndex = -1;
        _playerPos = int.MinValue;
        _nodeToggleGroup = LayerPoint.GetComponent<CToggleGroup>();
        _nodeToggleGroup.InitPreOnToggle();

        if (argsBox != null)
        {
            _onReturn = false;
            argsBox.Get("Test", out _test);
            argsBox.Get("ConfigData", out _configData);

            // 不判断会导致_playerRefers持有的对象是上个地图的
            if (_playerRefers != null)
            {
                UI_Worldmap.UpdatePlayerIcon(_playerRefers.CGet<CImage>("Cursor"));
                _playerRefers.gameObject.SetActive(false);
                CGet<GameObject>("DestMark").SetActive(false);
            }

            _prevVertexPos = int.MinValue;
        }
        else
        {
            _onReturn = true;
            return;
        }

        // Clear returns all pooled objects and resets the canvas before the new map's data
        // arrives.
        Clear();

        if (!_onReturn)
            RefreshMaskAndButtons();
    }

    /// <summary>
    /// Handler for TaiwuGroupChange. It stores the team ids minus the Taiwu character and, if any
    /// remain, requests their display data; FetchMethodReturnValue handles the reply.
    /// </summary>
    private void OnGroupCharIdsChange(ArgumentBox argBox)
    {
        int taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        _taiwuTeamCharIds = SingletonObject.getInstance<CharacterMonitorModel>().GetTaiwuTeamCharIds();
        _taiwuTeamCharIds.Remove(taiwuCharId);
        if (_taiwuTeamCharIds.Count > 0)
        {
            // Cleared before the request, so no departed member's data lingers while the reply is
            // pending.
            _charDisplayDataDict.Clear();
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, CharacterDomainId,
                MethodIdGetCharDisplayDataList, _taiwuTeamCharIds);
        }
    }

    /// <summary>
    /// Space either confirms the arranged path or toggles pause. It is ignored in test mode and
    /// while a trunk unfolds.
    /// </summary>
    public void Update()
    {
        if (_test)
            return;

        if (CommonCommandKit.Space.Check(Element, false, false, false) && !_inTrunkUnfoldAnim)
        {
            // In the arranging state Space unpauses and opens the confirm dialog instead of
            // toggling pause.
            if (_adventureState == 1)
            {
                SetPause(false);
                // Keeps the info panel's pause toggle in step with _pause, in both branches.
                UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>().CGet<CToggle>("PauseToggle").isOn = _pause;
                QueryStart(null);
            }
            else
            {
                SetPause(!_pause);
                UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>().CGet<CToggle>("PauseToggle").isOn = _pause;
            }
        }
    }


    /// <summary>
    /// Stores the flag and refreshes the mask and buttons immediately, so input rules follow the
    /// new pause state.
    /// </summary>
    public void SetPause(bool pause)
    {
        _pause = pause;

        RefreshMaskAndButtons();

        // The line's last point may be an interpolated point ahead of the player mid-move. Pausing
        // snaps it back to the player's current local position.
        if (_pause && _indicateLineVertices.Count > 0 && _adventureState == 2)
        {
            // 移动过程中暂停时，将状态指示的线条的正确端对齐到玩家位置
            _indicateLineVertices[_indicateLineVertices.Count - 1] = _playerRefers.transform.localPosition;
            LayerConnct.GetComponent<CImage>().SetVerticesDirty();
        }
    }

    /// <summary>
    /// Only plain and start-point nodes are restyled; vertices keep their look. With no trunk, only
    /// the stored style changes.
    /// </summary>
    public void SetStyle(int styleIndex)
    {
        _curStyle = (sbyte) styleIndex;
        if (_curTrunk == null)
            return;

        // with renderer data updated
        foreach (var pair in _mapPointsDict)
        {
            int pos = pair.Key;
            AdventureMapPoint info = pair.Value;

            if (info.NodeType != -1 && info.NodeType != NodeTypeStartPoint)
                continue;

            Refers refers = _nodeRefersDict[pos];

            RefreshNodeInfoAndTerrainImg(refers, pos);
        }
    }

    /// <summary>
    /// The character-domain field is watched for the Taiwu character id, and only outside test
    /// mode. Adventure-domain fields are watched with ulong.MaxValue as the id.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        if (!_test)
        {
            MonitorFields.Add(new MonitorDataField(CharacterDomainId, 0,
                (ulong)SingletonObject.getInstance<BasicGameData>().TaiwuCharId, new uint[] { 98u }));
        }
        
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 11, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 13, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 4, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 5, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 6, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 0, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 12, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(AdventureDomainId, 7, ulong.MaxValue, null));
    }

    /// <summary>
    /// Method returns go to FetchMethodReturnValue and data changes to HandData. Other notification
    /// types are ignored.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (var notificationWrapper in notifications)
        {
            var notification = notificationWrapper.Notification;
            switch (notification.Type)
            {
                case NotificationType.MethodReturn:
                    FetchMethodReturnValue(notification.DomainId, notification.MethodId,
                        notification.ValueOffset, notificationWrapper.DataPool);
                    break;
                case NotificationType.DataModification:
                    HandData(notification.Uid, notification.ValueOffset, notificationWrapper.DataPool);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Adventure-domain replies matter only for MethodIdMove, which drives the gain popup and event
    /// log. Character-domain display-data lists refill _charDisplayDataDict.
    /// </summary>
    private void FetchMethodReturnValue(ushort domainId, ushort methodId, int returnValueOffset,
        RawDataPool dataPool)
    {
        switch (domainId)
        {
            // Adventure
            case AdventureDomainId:
            {
                if (methodId != MethodIdMove)
                {
                    break;
                }
                
                // The move reply is a pair. Item1 below 0 means nothing is shown. For item content
                // the pair goes to ItemTemplateHelper.GetIcon as a type and a template id.
                var result = (ValueTuple<int, int>) (0, 0);
                Serializer.Deserialize(dataPool, returnValueOffset, ref result);
                // Hides the previous popup before deciding whether a new one is shown.
                _playerRefers.CGet<GameObject>("ContentBack").SetActive(false);
                if (result.Item1 >= 0)
                {
                    // _playerPos must already name a rendered point here, or the dictionary
                    // indexer throws.
                    var node = _mapPointsDict[_playerPos];
                    if (node.SevenElementType < 0)
                        return;

                    var contentCfg = GetNodeContentConfig(node);

                    if (contentCfg == null) return;
                    
                    // Empty and arrangement content are animated where applicable but produce no
                    // event log entry.
                    if(node.NodeContentType != NodeContentTypeEmpty && node.NodeContentType != NodeContentTypeArrangement)
                        UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>().AddEventLog(contentCfg, node.NodeContentType, node.NodeContentIndex, result);

                    PlayGainAnimation(node, contentCfg, result);
                }

                break;
            }
            case CharacterDomainId:
                if (methodId == MethodIdGetCharDisplayDataList)
                {
                    List<CharacterDisplayData> dataList = null;
                    Serializer.Deserialize(dataPool, returnValueOffset, ref dataList);
                    _charDisplayDataDict.Clear();
                    foreach (CharacterDisplayData data in dataList)
                    {
                        // Add throws if the reply lists the same CharacterId twice.
                        _charDisplayDataDict.Add(data.CharacterId, data);
                    }
                }
                break;
        }
    }


    /// <summary>
    /// Treats AffiliatedBranchIdx as an index into BaseBranches followed by AdvancedBranches and
    /// returns that branch's weights for the node's SevenElementType. Any out-of-range index logs
    /// and returns null. Example: with 3 base and 2 advanced branches, index 4 maps to
    /// AdvancedBranches[1], and index 5 gives a warning and null.
    /// </summary>
    private AdventurePersonalityContentWeights GetNodeContentConfig(AdventureMapPoint node)
    {
        if (node.AffiliatedBranchIdx < 0 ||
            node.AffiliatedBranchIdx >= _configData.BaseBranches.Count + _configData.AdvancedBranches.Count)
        {
            Debug.LogWarning($"invalid affiliated branch index {node.AffiliatedBranchIdx} " +
                             $"at ({node.PosX},{node.PosY}." +
                             $" [0, {_configData.BaseBranches.Count}+{_configData.AdvancedBranches.Count})");
            return null;
        }

        if (node.AffiliatedBranchIdx < _configData.BaseBranches.Count)
        {
            var branch = _configData.BaseBranches[node.AffiliatedBranchIdx];
            if (node.SevenElementType < 0 || node.SevenElementType >= branch.PersonalityContentWeights.Length)
            {
                Debug.LogError($"invalid seven element type {node.SevenElementType} " +
                               $"at ({node.PosX},{node.PosY} of normal branch {node.AffiliatedBranchIdx}." +
                               $" [0, {branch.PersonalityContentWeights.Length}");
                return null;
            }

            return branch.PersonalityContentWeights[node.SevenElementType];
        }
        else
        {
            var branch = _configData.AdvancedBranches[node.AffiliatedBranchIdx - _configData.BaseBranches.Count];

            if (node.SevenElementType < 0 || node.SevenElementType >= branch.PersonalityContentWeights.Length)
            {
                Debug.LogError($"invalid seven element type {node.SevenElementType} " +
                               $"at ({node.PosX},{node.PosY} of advanced branch {node.AffiliatedBranchIdx}." +
                               $" [0, {branch.PersonalityContentWeights.Length}");
                return null;
            }

            return branch.PersonalityContentWeights[node.SevenElementType];
        }
    }

    /// <summary>
    /// Shows the gained resource or item icon above the player, then floats it 60 units up and
    /// fades it out over 0.5 s after a 0.2 s delay. Content types other than resource and item
    /// return before any animation.
    /// </summary>
    private void PlayGainAnimation(AdventureMapPoint node, AdventurePersonalityContentWeights contentCfg,
        ValueTuple<int, int> gainResult)
    {
        switch (node.NodeContentType)
        {
            case NodeContentTypeResource:
                // Item1 is a resource type index, or equals the ResourceType count to mean
                // experience, which GetResOrExpIcon resolves.
                var resWeight = contentCfg.NormalResWeights[node.NodeContentIndex];
                _playerRefers.CGet<CImage>("Content").SetSprite(GetResOrExpIcon(resWeight.Item1));
                _playerRefers.CGet<GameObject>("ContentBack").SetActive(true);
                break;
            case NodeContentTypeItem:
                var resSpecial = contentCfg.SpecialResWeights[node.NodeContentIndex];
                _playerRefers.CGet<CImage>("Content").SetSprite(GameData.Domains.Item.ItemTemplateHelper.GetIcon((sbyte)gainResult.Item1, (short)gainResult.Item2));
                break;
            default:
                return;
        }

        var back = _playerRefers.CGet<GameObject>("ContentBack");
        // Position and alpha are reset each time because the same popup object is reused for every
        // gain.
        back.transform.localPosition = new Vector3(0, 160);
        back.transform.DOLocalMove(new Vector3(0, 220), 0.5f).SetDelay(.2f);
        back.SetActive(true);
        var group = back.GetComponent<CanvasGroup>();
        group.alpha = 1;
        group.DOFade(0, 0.5f).SetDelay(.2f);
    }

    /// <summary>
    /// Works only while arranging and only for nodes of the current trunk. It builds a two-entry
    /// ButtonSheet of arrange and perceive, each enabled by its own condition.
    /// </summary>
    public void OnLeftClickInnerNode(int pos, CToggle toggle)
    {
        if (_adventureState != 1)
            return;

        var node = _mapPointsDict[pos];
        if (!_curTrunk.Points.Contains(node))
            return;

        _nodeSheetInfos.Clear();

        var isArrangeable = _arrangeableNodes.Contains(pos); // 判断点是否可被安排
        var arranged = _arrangedNodes.Contains(pos); // 判断点是否已被布置
        var isInPath = _indicatePath.Contains(pos); // 判断点是否在路径上
        var perceived = _perceivedNodes.Contains(pos); // 判断点是否已被感知

        // In test mode the usable personality is read from the test tools panel instead of the
        // info panel.
        var personalityValue =
            _test ? 
                UIElement.AdventureTestTools.UiBaseAs<AdventureEditor.Beta.UI_AdventureTestTools>().
                    GetUsablePersonality(ArrangePersonalityType)
                :
                UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>().GetUsablePersonality(ArrangePersonalityType);

        var cost = node.SevenElementCost;

        // 安排冒险的前提条件
        bool basic =
            (isArrangeable && !isInPath) ||
            arranged;

        // 感知冒险的前提条件
        bool domainExclusive = 
            node.NodeContentType != -1 &&
            node.NodeContentType != NodeContentTypeEmpty &&
            node.NodeContentType != NodeContentTypeBonus &&
            node.JudgeSkill >= 0 &&
            (personalityValue >= cost || perceived);

        // Arranging needs an arrangeable node not yet on the path, or an already arranged one.
        // Perceiving needs real non-bonus content with a judge skill, and either enough
        // personality or an earlier perception. Example: cost 5 with 3 usable allows perceiving
        // only if the node was already perceived.
        if (!domainExclusive && !basic)
            return;

        // Each entry's enabled flag is its own condition, so one entry can show greyed out while
        // the other works.
        _nodeSheetInfos.Add(new SheetButtonInfo(
            arranged ? LocalStringManager.Get((ushort) LocalString.MsgIdAdventureArrangedNode) : // 安排路径
                LocalStringManager.Get((ushort) LocalString.MsgIdAdventureCanArrangeNode),
            () => OnArrangeInnerNode(pos),
            basic,
            ""));

        _nodeSheetInfos.Add(new SheetButtonInfo(
            perceived ? LocalStringManager.Get((ushort) LocalString.MsgIdPerceivedAdventureNode) : // 感知冒险
                LocalStringManager.Get((ushort) LocalString.MsgIdPerceiveAdventureNode),
            () => OnPerceiveInnerNode(pos),
            domainExclusive,
            ""));


        Refers refers = _nodeRefersDict[pos];
        var quickSheetPosInfo = 
            EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", _nodeSheetInfos);
        
        quickSheetPosInfo.Set("QuickSheet", true);
        // textHandler for current window
        Action<CButton, string> textAssigner = (button, showText) =>
        {
            if (button == null)
                return;
            // Writes the same text into every TextMeshPro under LabelRoot, including inactive
            // ones, so each label variant of the button matches.
            var texts =
                button.transform.Find("LabelRoot").GetComponentsInChildren<TextMeshProUGUI>(true);
            Array.ForEach(texts, e => e.text = showText);
        };
        quickSheetPosInfo.SetObject("ButtonTextHandler", textAssigner);
        
        UIElement.ButtonSheet.SetOnInitArgs(quickSheetPosInfo);
        // Unticks the node's toggle when the sheet closes, so the same node can be clicked again.
        UIElement.ButtonSheet.OnHide += () => toggle.isOn = false;
        UIManager.Instance.ShowUI(UIElement.ButtonSheet);
    }

    private void OnPerceiveInnerNode(int pos)
    {
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
            MethodIdPerceiveNode, pos);
    }

    /// <summary>
    /// Checks the arrange condition again before sending. A menu entry that became stale therefore
    /// sends nothing once the state has left arranging or the node no longer qualifies.
    /// </summary>
    public void OnArrangeInnerNode(int pos)
    {
        if (_adventureState != 1 ||
            ((!_arrangeableNodes.Contains(pos) || _indicatePath.Contains(pos)) &&
             !_arrangedNodes.Contains(pos)))
            return;

        GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
            MethodIdArrangeNode, pos);
    }
    
    /// <summary>
    /// Opens a confirm dialog: Yes runs OnConfirmPath and No runs onCancel. SpaceConfirm lets Space
    /// accept the dialog as well.
    /// </summary>
    public void QueryStart(RectTransform focus, Action onCancel = null)
    {
        var cmd = new DialogCmd
        {
            Title = LocalStringManager.Get((ushort) LocalString.MsgIdAdventureConfirmPath),
            Content = LocalStringManager.Get((ushort) LocalString.MsgIdAdventureConfirmPathDesc),
            Type = DialogTypeConfirm,
            Yes = OnConfirmPath,
            No = onCancel,
            SpaceConfirm = true,
        };
        UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
        UIManager.Instance.ShowUI(UIElement.Dialog);
    }

    public void QueryExit(RectTransform focus)
    {
        var cmd = new DialogCmd
        {
            Title = LocalStringManager.Get((ushort) LocalString.MsgIdConfirmAdventureExit),
            Content = LocalStringManager.Get((ushort) LocalString.MsgIdConfirmAdventureExitDesc),
            Type = DialogTypeConfirm,
            Yes = OnConfirmExit,
        };
        UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
        UIManager.Instance.ShowUI(UIElement.Dialog);
    }

    /// <summary>
    /// Ignored unless arranging. It unbinds the start button, records the start vertex, unpauses
    /// and disables character selection. It then centres the player over 0.3 s and sends
    /// MethodIdStartAdventure and refreshes buttons only after that tween completes.
    /// </summary>
    private void OnConfirmPath()
    {
        if (_adventureState != 1)
            return;

        if (_curStartBtn != null)
        {
            _curStartBtn.onValueChanged.RemoveAllListeners();
            _curStartBtn.isOn = false;
        }

        _prevVertexPos = _playerPos;
        SetPause(false);
        DisablePlaceCharacterButtons();
        SetToScreenCenter(_playerRefers.transform.position, .3f, 
            () =>
            {
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                    MethodIdStartAdventure);
                RefreshMaskAndButtons();
            });
    }

    /// <summary>
    /// Reports the exit with false as its argument and pops this screen off the UI stack.
    /// </summary>
    private void OnConfirmExit()
    {
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
            MethodIdAdventureFailedOut, false);
        UIManager.Instance.StackBack();
    }

    private void SetBackground(short adventureType)
    {
        switch (adventureType)
        {
            case AdventureTypeBoss:
                CGet<GameObject>("NormalBack").SetActive(false);
                CGet<GameObject>("SpecialBack").SetActive(false);
                CGet<GameObject>("BossBack").SetActive(true);
                break;
            case AdventureTypeSpecial:
                CGet<GameObject>("NormalBack").SetActive(false);
                CGet<GameObject>("SpecialBack").SetActive(true);
                CGet<GameObject>("BossBack").SetActive(false);
                break;
            default:
                CGet<GameObject>("NormalBack").SetActive(true);
                CGet<GameObject>("SpecialBack").SetActive(false);
                CGet<GameObject>("BossBack").SetActive(false);
                break;
        }
    }
    /// <summary>
    ///     执行boss界面背景动画
    /// </summary>
    private void BossBackgroundAnimation()
    {
        // Yoyo loops with -1 repeat forever. Delays of 0.8 s and 1.6 s offset the flames and
        // lanterns so they do not pulse in step.
        Color clearColor = new Color(1, 1, 1, 0);
        // CampFire
        CGet<CImage>("CampFire").DOColor(new Color(1, 1, 1, .7f), 0.25f).SetLoops(-1, LoopType.Yoyo);
        // GhostFire
        CGet<CImage>("GhostFire_Top").DOColor(clearColor, 1.25f).SetLoops(-1, LoopType.Yoyo);
        CGet<CImage>("GhostFire_Left").DOColor(clearColor, 1.25f).SetLoops(-1, LoopType.Yoyo).SetDelay(0.8f);
        // Lantern
        CGet<CImage>("Lantern_0").DOColor(clearColor, 1.25f).SetLoops(-1, LoopType.Yoyo).SetDelay(1.6f);
        CGet<CImage>("Lantern_1").DOColor(clearColor, 1.25f).SetLoops(-1, LoopType.Yoyo).SetDelay(1.6f);
    }

    /// <summary>
    /// Finds the first connection with an entry skill whose edge object exists. It asks the domain
    /// whether that entry is free and sets the edge's character button from the bool reply; the
    /// break means at most one edge is queried.
    /// </summary>
    private void UpdateCanPlaceCharacter()
    {
        foreach (var edge in _curTrunk.Connects)
        {
            var pos = new Vector2Int(edge.PortA, edge.PortB);
            if (edge.EnterLifeSkillType < 0 || !_advancedBranchEdgeDict.ContainsKey(pos))
                continue;
            var enterRefers = _advancedBranchEdgeDict[pos];
            AsynchMethodCall(AdventureDomainId, MethodIdCheckAdvancedBranchFree,
                (offset, dataPool) =>
                {
                    bool canPlace = false;
                    Serializer.Deserialize(dataPool, offset, ref canPlace);
                    enterRefers.CGet<CButton>("SelectCharBtn").interactable = canPlace;
                });
            break;
        }
    }

    /// <summary>
    /// Edges from the advanced-branch pool are picked out by UserString. Their select buttons and
    /// any attached avatar's change button are switched off once moving starts.
    /// </summary>
    private void DisablePlaceCharacterButtons()
    {
        foreach (var edge in _advancedBranchEdgeDict.Values)
        {
            if (edge.UserString == "adventure_advanced_branch_edge")
            {
                edge.CGet<CButton>("SelectCharBtn").interactable = false;
                if (edge.UserObject != null)
                    ((Refers) edge.UserObject).CGet<CButton>("ChangeBtn").gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Does nothing while DoMove owns the line. Otherwise it rebuilds the line from the path's last
    /// element back to its first, appends the player's node if it is not on the path, and places
    /// the destination mark on the path's last node.
    /// </summary>
    private void RefreshIndicatePath()
    {
        if (_moveAnimPlaying)
            return;

        var destMarker = CGet<GameObject>("DestMark");
        destMarker.SetActive(_curTrunk != null && _indicatePath.Count > 0);

        if (_curTrunk == null)
            return;

        _indicateLineVertices.Clear();

        // 线条数据被刷新, vertex是从上往下收集的
        for (var i = _indicatePath.Count - 1; i >= 0; --i)
        {
            var pos = _indicatePath[i];
            // If any path position lacks a rendered node, the whole line is dropped rather than
            // drawn partially.
            if (!_nodeRefersDict.ContainsKey(pos))
            {
                _indicateLineVertices.Clear();
                return;
            }

            _indicateLineVertices.Add(_nodeRefersDict[pos].transform.localPosition);
        }

        if (_playerPos >= 0)
        {
            if (!_indicatePath.Contains(_playerPos))
                _indicateLineVertices.Add(_nodeRefersDict[_playerPos].transform.localPosition);
        }

        // While moving, the destination mark stays where it was last placed.
        if (_indicatePath.Count > 0 && _adventureState != AdventureStateMoving)
            destMarker.transform.position = _nodeRefersDict[_indicatePath[_indicatePath.Count - 1]].transform.position;

        LayerConnct.GetComponent<CImage>().SetVerticesDirty();
    }

    /// <summary>
    /// Refreshes requirement colours and background shapes of the current trunk's plain and
    /// start-point nodes; the two flags select which refresh runs.
    /// </summary>
    private void RefreshNodes(bool refreshBgShape = true, bool refreshSkillJudge = true)
    {
        if (_curTrunk == null)
            return;

        var mapPoints = _curTrunk.Points;

        foreach (var point in mapPoints)
        {
            var pos = CalcPos(point.PosX, point.PosY);
            if (!_nodeRefersDict.ContainsKey(pos))
                continue;
            var refers = _nodeRefersDict[pos];

            // Only plain and start-point nodes carry requirement and shape visuals, so vertices
            // are skipped.
            if (point.NodeType != -1 && point.NodeType != NodeTypeStartPoint)
                continue;

            // 测试器可能会冒险跳转到主分支外的分支
            if (_test && point.AffiliatedBranchIdx >= 0 && point.AffiliatedBranchIdx < _configData.BaseBranches.Count &&
                point.AffiliatedBranchIdx != _curTrunk.BranchIndex)
                continue;

            if (refreshSkillJudge)
                RefreshLifeSkillJudgeExpectation(pos, refers, point);
            
            if (refreshBgShape)
                RefreshBgShape(pos, refers, point);
        }
    }

    /// <summary>
    /// Returns early when the requirement icon is hidden. Otherwise the value shows red when
    /// attainment falls short, green as 0 once perceived, and yellow otherwise or in test mode.
    /// Example: JudgeValue 40 with attainment 35 shows a red 40, and after perception a green 0.
    /// </summary>
    private void RefreshLifeSkillJudgeExpectation(int pos, Refers refers, AdventureMapPoint node)
    {
        var display = refers.CGet<CImage>("RequiredSkillImg");
        if (!display.gameObject.activeSelf)
            return;
        var conditionVal = _perceivedNodes.Contains(pos) ? 0 : node.JudgeValue;
        string color;
        if (_test)
            color = "pinkyellow";
        else if (conditionVal == 0)
            color = "lightgreen";
        else
            color = _lifeSkillAttainments[node.JudgeSkill] <
                    conditionVal
                ? "brightred"
                :
                "pinkyellow";

        var colored = conditionVal.ToString().SetColor(color);
        refers.CGet<TextMeshProUGUI>("RequiredSkillVal").text = colored;
        display.gameObject.SetActive(true);
    }

    /// <summary>
    /// Derives the node's flags from the shared lists. UserInt records 0 for arrangeable, 1 for
    /// arranged and 2 for neither, checked in that order.
    /// </summary>
    private void RefreshBgShape(int pos, Refers refers, AdventureMapPoint node)
    {
        var arrangeable = _arrangeableNodes.Contains(pos);
        var arranged = _arrangedNodes.Contains(pos);
        var isOnPath = _indicatePath.Contains(pos);
        var isExplored = _exploredNodes.Contains(pos);
        var perceived = _perceivedNodes.Contains(pos);

        var isTransferNode = node.NodeContentType == NodeContentTypeArrangement || node.NodeContentType == NodeContentTypeEmpty;

        // Transfer and empty content never require attainment, and neither does a JudgeValue of 0
        // or a negative JudgeSkill.
        var needAttainment = node.JudgeSkill >= 0 && node.JudgeValue > 0 &&
                             node.NodeContentType >= 0 && !isTransferNode;
        var attainmentEnough = needAttainment && _lifeSkillAttainments[node.JudgeSkill] >= node.JudgeValue;

        refers.UserInt = arrangeable ? 0 : arranged ? 1 : 2;
        SetBgShape(refers, isOnPath, arranged, arrangeable, isExplored, perceived, needAttainment, attainmentEnough);
    }

    /// <summary>
    /// Sprite priority: a node neither arranged, arrangeable, on the path nor explored gets the
    /// unavailable sprite. Otherwise it shows the no-requirement sprite, then the met sprite when
    /// attainment suffices or the node is perceived, and the unmet sprite last.
    /// </summary>
    private void SetBgShape(Refers refers, bool isOnPath, bool isArranged, bool isArrangeable, bool isExplored, bool isPerceived, bool needAttainment, bool attainmentEnough)
    {
        var bgShape = refers.CGet<CImage>("BgShape");
        var arrangedMark = refers.CGet<GameObject>("Arranged");

        arrangedMark.SetActive(isArranged);
        if (!isArranged && !isArrangeable && !isOnPath && !isExplored)
            bgShape.SetSprite("adventure_01_gn_gezi_5");
        else if (!needAttainment)
            bgShape.SetSprite("adventure_01_gn_gezi_7");
        else if (attainmentEnough || isPerceived)
            bgShape.SetSprite("adventure_01_gn_gezi_0");
        else
            bgShape.SetSprite("adventure_01_gn_gezi_1");
    }

    /// <summary>
    ///     隐藏本来不存在的箭头
    /// </summary>
    /// <param name="connectData"></param>
    private void HideVertexEdge(AdventureMapConnect connectData)
    {
        var posA = connectData.PortA;
        var posB = connectData.PortB;
        var coordA = ParseXY(posA);
        var coordB = ParseXY(posB);

        // The two ports must lie in different columns, otherwise the slope below would divide by
        // zero.
        Assert.AreNotEqual(coordA.Item1, coordB.Item1);

        // The slope's sign picks the arrow: equal rows take the horizontal arrow, and negative or
        // positive slopes the two diagonals. Example: A at (2,1) and B at (3,0) give -1.
        var slope = (float) (coordB.Item2 - coordA.Item2) / (coordB.Item1 - coordA.Item1);

        Refers refers = null;

        // Only a vertex end (transfer or end type) carries arrows. PortA's side uses arrows 2, 4
        // and 5, and PortB's side arrows 1, 3 and 6.
        if (_mapPointsDict[posA].NodeType == NodeTypeTransfer ||
            _mapPointsDict[posA].NodeType == NodeTypeEnd) // 退化为点
        {
            refers = _nodeRefersDict[posA];
            if (coordA.Item2 == coordB.Item2)
                refers.CGet<GameObject>("Arrow5").SetActive(false);
            else if (slope < 0)
                refers.CGet<GameObject>("Arrow2").SetActive(false);
            else if (slope > 0)
                refers.CGet<GameObject>("Arrow4").SetActive(false);
        }
        else if (_mapPointsDict[posB].NodeType == NodeTypeTransfer ||
                 _mapPointsDict[posB].NodeType == NodeTypeEnd)
        {
            refers = _nodeRefersDict[posB];
            if (coordA.Item2 == coordB.Item2)
                refers.CGet<GameObject>("Arrow6").SetActive(false);
            else if (slope < 0)
                refers.CGet<GameObject>("Arrow1").SetActive(false);
            else if (slope > 0)
                refers.CGet<GameObject>("Arrow3").SetActive(false);
        }
    }

    /// <summary>
    ///     更新已有箭头
    /// </summary>
    /// <param name="connectData"></param>
    private void RenderVertexEdge(AdventureMapConnect connectData)
    {
        var posA = connectData.PortA;
        var posB = connectData.PortB;
        var coordA = ParseXY(posA);
        var coordB = ParseXY(posB);

        Assert.AreNotEqual(coordA.Item1, coordB.Item1);

        var slope = (float) (coordB.Item2 - coordA.Item2) / (coordB.Item1 - coordA.Item1);

        Refers refers = null;

        if (_mapPointsDict[posA].NodeType == NodeTypeTransfer ||
            _mapPointsDict[posA].NodeType == NodeTypeEnd) // 退化为点
        {
            refers = _nodeRefersDict[posA];
            var arrow2 = refers.CGet<GameObject>("Arrow2");
            var arrow4 = refers.CGet<GameObject>("Arrow4");
            var arrow5 = refers.CGet<GameObject>("Arrow5");

            // Arrows are only ever switched on here, so a vertex with several edges keeps one
            // arrow for each direction used.
            arrow2.SetActive(arrow2.activeSelf || slope < 0);
            arrow4.SetActive(arrow4.activeSelf || slope > 0); 
            arrow5.SetActive(arrow5.activeSelf || coordA.Item2 == coordB.Item2);
        }
        else if (_mapPointsDict[posB].NodeType == NodeTypeTransfer ||
                 _mapPointsDict[posB].NodeType == NodeTypeEnd)
        {
            refers = _nodeRefersDict[posB];
            var arrow1 = refers.CGet<GameObject>("Arrow1");
            var arrow3 = refers.CGet<GameObject>("Arrow3");
            var arrow6 = refers.CGet<GameObject>("Arrow6");

            // Port B's arrows are likewise only switched on, so arrows added by earlier edges of
            // the same vertex stay visible.
            arrow1.SetActive(arrow1.activeSelf || slope < 0);
            arrow3.SetActive(arrow3.activeSelf || slope > 0);
            arrow6.SetActive(arrow6.activeSelf || coordA.Item2 == coordB.Item2);
        }
    }

    /// <summary>
    /// Places a pooled edge at the midpoint of its two nodes. Without an entry skill it is a
    /// connector, horizontal or diagonal, mirrored vertically when B lies higher than A. With one
    /// it becomes an advanced-branch entry with arrows, a requirement tooltip, a select-character
    /// button and an avatar stored in UserObject.
    /// </summary>
    private Refers RenderAdvancedBranchEdge(AdventureMapConnect connectData)
    {
        /* draw edge */
        var posA = connectData.PortA;
        var posB = connectData.PortB;
        var coordA = ParseXY(posA);
        var coordB = ParseXY(posB);

        var ptA = GetMapPos(coordA);
        var ptB = GetMapPos(coordB);

        // Example: nodes at grid (0,0) and (1,1) sit at (0,0) and (100,90), so the edge is centred
        // at (50,45).
        var centerOfEdge = (ptA + ptB) / 2f; // mid point

        if (connectData.EnterLifeSkillType < 0)
        {
            // 从主干道进入
            RectTransform vertexEdge = PoolManager.GetObject<RectTransform>("adventure_vertex_edge");

            vertexEdge.gameObject.SetActive(true);
            vertexEdge.transform.SetParent(LayerAdvBranchEdge);
            vertexEdge.localPosition = centerOfEdge;
            vertexEdge.localScale = Vector3.one;

            var refers = vertexEdge.GetComponent<Refers>();
            var horizontalEdge = refers.CGet<GameObject>("HorizontalEdge");
            var diagonalEdge = refers.CGet<GameObject>("DiagonalEdge");

            if (coordB.Item2 == coordA.Item2)
            {
                horizontalEdge.SetActive(true);
                diagonalEdge.SetActive(false);
            }
            else if (coordB.Item2 > coordA.Item2)
            {
                horizontalEdge.SetActive(false);
                diagonalEdge.SetActive(true);
                // A Y scale of -1 mirrors the single diagonal sprite for edges that rise from A to
                // B.
                vertexEdge.localScale = vertexEdge.localScale.SetY(-1);
            }
            else
            {
                horizontalEdge.SetActive(false);
                diagonalEdge.SetActive(true);
            }

            return refers;
        }
        else
        {
            // 从分支进入
            RectTransform advBranchEdge =
                PoolManager.GetObject<RectTransform>("adventure_advanced_branch_edge");

            advBranchEdge.gameObject.SetActive(true);
            advBranchEdge.transform.SetParent(LayerAdvBranchEdge);
            advBranchEdge.localPosition = centerOfEdge;
            advBranchEdge.localScale = Vector3.one;

            var refers = advBranchEdge.GetComponent<Refers>();

            // Cleared first because the pooled object may still hold the avatar from its previous
            // use.
            refers.UserObject = null;

            refers.gameObject.name = $"advanced_branch_edge_{coordA.Item1},{coordA.Item2}:::{coordB.Item1},{coordB.Item2}";

            Assert.AreNotEqual(coordA.Item1, coordB.Item1);

            // Computed as A minus B over A minus B, which has the same sign as the B-minus-A slope
            // used in the vertex methods.
            var slope = (float) (coordA.Item2 - coordB.Item2) / (coordA.Item1 - coordB.Item1);

            refers.CGet<GameObject>("Arrow1").SetActive(slope < 0);
            refers.CGet<GameObject>("Arrow2").SetActive(slope < 0);
            refers.CGet<GameObject>("Arrow3").SetActive(slope > 0);
            refers.CGet<GameObject>("Arrow4").SetActive(slope > 0);
            refers.CGet<GameObject>("Arrow5").SetActive(coordA.Item2 == coordB.Item2);
            refers.CGet<GameObject>("Arrow6").SetActive(coordA.Item2 == coordB.Item2);

            // A negative entry requirement throws, which also stops the caller's edge loop for
            // this trunk.
            if (connectData.EnterRequiredVal < 0)
                throw new Exception("Enter requirement to a advanced branch has to be greater than 0");

            var skillConfig = LifeSkillType.Instance[connectData.EnterLifeSkillType];

            var toggleEdgeMethod = refers.CGet<CButton>("SelectCharBtn");
            toggleEdgeMethod.gameObject.SetActive(true);
            // Stays disabled until UpdateCanPlaceCharacter receives a true reply from the domain.
            toggleEdgeMethod.interactable = false;
            var detector = toggleEdgeMethod.GetComponent<MouseTipDisplayer>();
            // RuntimeParam is created on first use and reused when the pooled edge is rendered
            // again.
            if (detector.RuntimeParam == null)
                detector.RuntimeParam = EasyPool.Get<ArgumentBox>();
            detector.RuntimeParam.Set("arg0", LocalStringManager.Get((ushort) LocalString.MsgIdAdventureEnterMethod));
            detector.RuntimeParam.Set("arg1",
                LocalStringManager.GetFormat((ushort) LocalString.MsgIdAdventureEnterSkillRequirement,
                    skillConfig.Name, connectData.EnterRequiredVal));

            // 选择要派出的角色
            var selectedChar = RenderSelectedChar(centerOfEdge, toggleEdgeMethod);

            refers.UserObject = selectedChar;

            // Test mode selects character 0 directly. Otherwise the click fetches the team's
            // values for the entry skill and opens the select-character screen with only
            // qualifying members.
            toggleEdgeMethod.ClearAndAddListener(() =>
                {
                    if(_test)
                    {
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                            MethodIdSelectBranchChar, 0);
                        toggleEdgeMethod.interactable = false;
                        selectedChar.gameObject.SetActive(true);
                    }
                    else
                    {
                        // Needs _taiwuTeamCharIds from OnGroupCharIdsChange. With no other team
                        // members the click does nothing.
                        if (_taiwuTeamCharIds.Count == 0)
                            return;

                        AsynchMethodCall<List<int>, sbyte>(CharacterDomainId,
                            MethodIdGetCharLifeSkillValues,
                            _taiwuTeamCharIds, connectData.EnterLifeSkillType, (offset, dataPool) =>
                            {
                                var skillValues = new List<short>();
                                Serializer.Deserialize(dataPool, offset, ref skillValues);
                                // Values are matched to _taiwuTeamCharIds by index, so a reply of
                                // a different length cannot be paired and throws.
                                if (skillValues.Count != _taiwuTeamCharIds.Count)
                                    throw new Exception("Group characters changed.");
                                var charIdCandidates = SingletonObject.getInstance<CharacterMonitorModel>()
                                    .GetTaiwuTeamCharIds();
                                charIdCandidates.RemoveAt(0); // Remove Taiwu.
                                _propertyValueDict.Clear();
                                for (var i = 0; i < skillValues.Count; i++)
                                {
                                    // Example: with a requirement of 50 and values [60, 30], the
                                    // first member is kept with 60 and the second is removed from
                                    // the candidates.
                                    if (skillValues[i] < connectData.EnterRequiredVal)
                                    {
                                        charIdCandidates.Remove(_taiwuTeamCharIds[i]);
                                        continue; // 剔除无法通过此检定的人.
                                    }

                                    _propertyValueDict.Add(_taiwuTeamCharIds[i], skillValues[i]);
                                }

                                var argBox = EasyPool.Get<ArgumentBox>();
                                argBox.Clear();
                                argBox.Set("ShowNone", true);
                                argBox.Set("skillType", connectData.EnterLifeSkillType);
                                argBox.Set("isLifeSkill", true);
                                argBox.Set("charPrefabType", (byte) UI_SelectChar.SelectCharType.Building);
                                argBox.Set("isDeadCharScroll", false);
                                argBox.SetObject("charIdList", charIdCandidates);
                                argBox.SetObject("skillValueDict", _propertyValueDict);
                                // A negative id means the choice was cleared: the avatar hides,
                                // the button re-enables, and the id is still sent. Otherwise the
                                // avatar is drawn from _charDisplayDataDict, which must hold that
                                // id.
                                argBox.SetObject("callback", (Action<int>) (charId =>
                                {
                                    selectedChar.UserInt = charId;
                                    if (charId < 0)
                                    {
                                        selectedChar.gameObject.SetActive(false);
                                        toggleEdgeMethod.interactable = true;
                                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                                            MethodIdSelectBranchChar, charId);
                                    }
                                    else
                                    {
                                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                                            MethodIdSelectBranchChar, charId);
                                        selectedChar.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(_charDisplayDataDict[charId]);
                                        toggleEdgeMethod.interactable = false;
                                        selectedChar.gameObject.SetActive(true);
                                    }
                                }));
                                UIElement.SelectChar.SetOnInitArgs(argBox);
                                UIManager.Instance.ShowUI(UIElement.SelectChar);
                            });
                    }
                }
            );
            return refers;
        }
    }


    /// <summary>
    /// Creates the avatar hidden at the edge midpoint. Its change button hides it, re-enables the
    /// select button and sends -1 so the domain drops the choice.
    /// </summary>
    private Refers RenderSelectedChar(Vector2 position, CButton selectCharBtn)
    {
        Refers selectedChar = PoolManager.GetObject<Refers>("adventure_selected_char");
        Transform charTrans = selectedChar.transform;

        // Activated while it is parented and placed, then hidden until a character is actually
        // chosen.
        selectedChar.gameObject.SetActive(true);
        charTrans.SetParent(LayerTopInfo);
        charTrans.localPosition = position;
        charTrans.localScale = Vector3.one;

        selectedChar.gameObject.SetActive(false);

        var changeButton = selectedChar.CGet<CButton>("ChangeBtn");
        changeButton.ClearAndAddListener(() =>
            {
                selectedChar.gameObject.SetActive(false);
                selectCharBtn.interactable = true;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                    MethodIdSelectBranchChar, -1);
            }
        );
        changeButton.interactable = true;
        changeButton.gameObject.SetActive(true);
        // UserInt of -1 marks that no character is chosen. The selection callback overwrites it.
        selectedChar.UserInt = -1;

        selectedChar.CGet<UICommon.Character.Avatar.Avatar>("Avatar").ResetToBlank();
        return selectedChar;
    }

    /// <summary>
    /// For an existing key only the stored data is replaced. A new point gets a pooled vertex or
    /// node object, widens _contentRect, joins the toggle group and is set up by type. New objects
    /// end inactive so the unfold code can reveal them; afterwards siblings are sorted and the
    /// canvas resized.
    /// </summary>
    private void RenderNodes(List<AdventureMapPoint> mapPoints)
    {
        var branch = _configData.BaseBranches[_curTrunk.BranchIndex];

        foreach (var one in mapPoints)
        {
            var position = GetMapPos(one.PosX, one.PosY);
            var posHashCode = CalcPos(one.PosX, one.PosY);

            // Existing objects keep their visuals; only the data behind the key changes.
            if (_mapPointsDict.ContainsKey(posHashCode))
            {
                _mapPointsDict[posHashCode] = one;
                continue;
            }
                        
            // Start points (0) and plain nodes (-1) use the node prefab; transfer and end types
            // use the vertex prefab.
            var isVertex = one.NodeType == NodeTypeTransfer ||
                           one.NodeType == NodeTypeEnd;
            GameObject node = PoolManager.GetObject(isVertex ? "adventure_vertex" : "adventure_node");
            node.transform.SetParent(LayerPoint);
            var refers = node.GetComponent<Refers>();

            node.name = $"{one.PosX},{one.PosY}";
            node.transform.localPosition = position;
            node.transform.localScale = Vector3.one;

            _contentRect.xMin = Mathf.Min(_contentRect.xMin, position.x);
            _contentRect.xMax = Mathf.Max(_contentRect.xMax, position.x);
            _contentRect.yMin = Mathf.Min(_contentRect.yMin, position.y);
            _contentRect.yMax = Mathf.Max(_contentRect.yMax, position.y);

            var miniMapTerrainImg = refers.CGet<CImage>("FlatTerrainImg");
            miniMapTerrainImg.gameObject.SetActive(true);

            var interactionDetector = refers.CGet<GameObject>("InteractionDetector");
            var toggle = interactionDetector.GetComponent<CToggle>();
            // The toggle's Key carries the packed position so the group can identify the node.
            toggle.Key = posHashCode;
            _nodeToggleGroup.Add(toggle);

            // 顶点和普通节点的ui显示方案不同
            if (isVertex)
            {
                refers.CGet<CImage>("BgShape").SetSprite("adventure_01_gn_gezi_6");
                refers.CGet<GameObject>("TerrainImgs").SetActive(false);
                refers.CGet<GameObject>("SelectDirection").SetActive(false);
                var titleObj = refers.CGet<TextMeshProUGUI>("NodeTitle").gameObject;
                titleObj.SetActive(true);

                refers.CGet<TextMeshProUGUI>("NodeTitle").text = GetNodeTitle(one.Index);

                miniMapTerrainImg.SetSprite("adventure_01_gn_gezi_6");
                
                // Every new vertex is made the start button, so after a render the last new vertex
                // holds that role.
                SetStartBtn(toggle);

                // All six arrows start hidden; RenderVertexEdge switches on those the vertex's
                // edges need.
                for (var i = 1; i <= 6; ++i)
                    refers.CGet<GameObject>("Arrow" + i).SetActive(false);
            }
            else
            {
                refers.CGet<GameObject>("StartPointMark").SetActive(one.NodeType == NodeTypeStartPoint);
                RefreshBgShape(posHashCode, refers, one);
                
                toggle.isOn = false;

                toggle.onValueChanged.RemoveAllListeners();
                // Selecting a node opens its menu; deselection is ignored.
                toggle.onValueChanged.AddListener(isOn =>
                {
                    if (isOn)
                        OnLeftClickInnerNode(posHashCode, toggle);
                });

                var terrainItem = AdventureTerrain.Instance[one.TerrainId];

                var terrainImg = refers.CGet<CImage>("TerrainImg");
                terrainImg.SetSprite(terrainItem.Img);
                // Hidden here; RefreshNodeInfoAndTerrainImg below shows it only for explored
                // nodes.
                terrainImg.gameObject.SetActive(false);

                miniMapTerrainImg.SetSprite(terrainItem.FlatImg);

                var detector = interactionDetector.GetComponent<MouseTipDisplayer>();
                detector.PresetParam[0] = terrainItem.Name;
                detector.PresetParam[1] = terrainItem.Desc;
                detector.Refresh();

                var personalityImg = refers.CGet<CImage>("PersonalityImg");
                // The personality icon and cost appear only when the node has a type and a
                // positive cost.
                personalityImg.gameObject.SetActive(one.SevenElementType != -1 && one.SevenElementCost > 0);

                if (personalityImg.gameObject.activeSelf)
                {
                    var personality = DisplayConfig.Personality.Instance[one.SevenElementType];
                    personalityImg.SetSprite(personality.Icon);
                    var planCostText = refers.CGet<TextMeshProUGUI>("PlanCost");
                    planCostText.text = one.SevenElementCost.ToString();

                    var personalityMouseTip = personalityImg.GetComponent<MouseTipDisplayer>();
                    personalityMouseTip.PresetParam[0] = personality.Name;
                    personalityMouseTip.PresetParam[1] = personality.Desc;
                    personalityMouseTip.Refresh();
                }

                var noContent = one.NodeContentType == -1;
                var isTransferNode = one.NodeContentType == NodeContentTypeEmpty || one.NodeContentType == NodeContentTypeArrangement;
                // The requirement icon appears for real, non-transfer content with a judge skill
                // and a positive value.
                if (!noContent && !isTransferNode && one.JudgeSkill >= 0 &&
                    one.JudgeValue > 0)
                {
                    if (one.JudgeSkill >= LifeSkillType.Instance.Count)
                        Debug.Log(one.JudgeSkill);
                    string cellName, icon, desc;
                    if(one.JudgeSkill >= SkillCountWithoutCombat)
                    {
                        var skill = CombatSkillType.Instance[one.JudgeSkill - SkillCountWithoutCombat];
                        cellName = skill.Name;
                        icon = skill.DisplayIcon;
                        desc = skill.Desc;
                    }
                    else
                    {
                        var skill = LifeSkillType.Instance[one.JudgeSkill];
                        cellName = skill.Name;
                        icon = skill.DisplayIcon;
                        desc = skill.Desc;
                    }
                    var conditionVal = one.JudgeValue;
                    // The initial colour compares the raw JudgeValue.
                    // RefreshLifeSkillJudgeExpectation later accounts for perception as well.
                    var colored = conditionVal.ToString().SetColor(
                        _test ? "pinkyellow" : _lifeSkillAttainments[one.JudgeSkill] < conditionVal
                            ? "brightred"
                            : "pinkyellow");
                    
                    refers.CGet<TextMeshProUGUI>("RequiredSkillVal").text = colored;
                    var requirementImg = refers.CGet<CImage>("RequiredSkillImg");
                    requirementImg.gameObject.SetActive(true);
                    requirementImg.SetSprite(icon);

                    var mouseTipDisplayer = requirementImg.GetComponent<MouseTipDisplayer>();
                    mouseTipDisplayer.PresetParam[0] = cellName;
                    mouseTipDisplayer.PresetParam[1] = desc;
                    mouseTipDisplayer.Refresh();
                    
                    mouseTipDisplayer = requirementImg.GetComponent<MouseTipDisplayer>();
                    mouseTipDisplayer.PresetParam[0] = cellName;
                    mouseTipDisplayer.PresetParam[1] = desc;
                    mouseTipDisplayer.Refresh();
                }
                else
                    refers.CGet<CImage>("RequiredSkillImg").gameObject.SetActive(false);

                RefreshNodeContent(refers, one);
                RefreshNodeInfoAndTerrainImg(refers, posHashCode);
            }

            var nodePos = CalcPos(one.PosX, one.PosY);
            // Add cannot hit a duplicate here, because existing keys were skipped by the check
            // above.
            _nodeRefersDict.Add(nodePos, refers);
            _mapPointsDict.Add(nodePos, one);
            
            if (_test)
            {
                // 测试其它主分支的冒险节点
                if (one.AffiliatedBranchIdx >= 0 && one.AffiliatedBranchIdx != _curTrunk.BranchIndex && one.NodeType == -1)
                {
                    toggle.onValueChanged.AddListener(
                        isOn =>
                        {
                            if (!isOn)
                                return;
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                                MethodIdTestSwitchTrunk, (sbyte)one.AffiliatedBranchIdx);
                            toggle.onValueChanged.RemoveAllListeners();
                            toggle.isOn = false;
                            toggle.interactable = false;
                        });
                }
            }

            node.SetActive(false);
        }

        SortPoints();

        ResizeContentCanvas();
    }

    /// <summary>
    /// Explored nodes show the coloured terrain and unexplored ones the flat image. PureDataStyle
    /// hides both, and ImageStyle hides the node info.
    /// </summary>
    private void RefreshNodeInfoAndTerrainImg(Refers refers, int pos)
    {
        var nodeInfo = _curStyle != ImageStyle;
        // color terrain
        var terrain = _curStyle != PureDataStyle;
        var visited = _exploredNodes.Contains(pos);

        refers.CGet<GameObject>("NodeInfo").SetActive(nodeInfo);
        refers.CGet<CImage>("TerrainImg").gameObject.SetActive(terrain && visited);
        refers.CGet<CImage>("FlatTerrainImg").gameObject.SetActive(terrain && !visited);
    }

    /// <summary>
    /// Shows the icon matching the content type: item back for items, resource or experience with
    /// an amount for resources, the event image for transfer content and the bonus image for
    /// bonuses. For resources, the branch weights decide between the resource icon and the
    /// experience icon.
    /// </summary>
    private void RefreshNodeContent(Refers refers, AdventureMapPoint nodeInfo)
    {
        var itemContent = refers.CGet<CImage>("ItemContentImg");
        var itemBack = refers.CGet<CImage>("ItemContentBack");

        itemContent.gameObject.SetActive(false);
        itemBack.gameObject.SetActive(nodeInfo.NodeContentType == NodeContentTypeItem);

        var expContent = refers.CGet<CImage>("ExpContentImg");

        var resContent = refers.CGet<CImage>("ResContentImg");
        var resAmount = refers.CGet<TextMeshProUGUI>("ResAmount");

        resContent.gameObject.SetActive(nodeInfo.NodeContentType == NodeContentTypeResource);
        expContent.gameObject.SetActive(nodeInfo.NodeContentType == NodeContentTypeResource);


        refers.CGet<CImage>("EventContentImg").gameObject.SetActive(nodeInfo.NodeContentType == NodeContentTypeEmpty || nodeInfo.NodeContentType == NodeContentTypeArrangement);

        var itemBonus = refers.CGet<CImage>("BonusContentImg");
        itemBonus.gameObject.SetActive(nodeInfo.NodeContentType == NodeContentTypeBonus);

        switch (nodeInfo.NodeContentType)
        {
            case NodeContentTypeResource:
                var config = GetNodeContentConfig(nodeInfo);
                if (config == null)
                    return;

                // An out-of-range index only logs, leaving the visibility set above unchanged.
                if (nodeInfo.NodeContentIndex < 0 || nodeInfo.NodeContentIndex >= config.NormalResWeights.Length)
                {
                    Debug.LogWarning(
                        $"AffiliatedBranchIdx: {nodeInfo.AffiliatedBranchIdx}\n" +
                        $"Config BaseBranchCount: {_configData.BaseBranches.Count}\n" +
                        $"Config AdvancedBranchCount: {_configData.AdvancedBranches.Count}\n" +
                        $"ContentWeightsCount: {config.NormalResWeights.Length}\n" +
                        $"NodeContentIndex: {nodeInfo.NodeContentIndex}\n");
                }
                else
                {
                    var resWeight = config.NormalResWeights[nodeInfo.NodeContentIndex];
                    // Item1 equal to the ResourceType count selects the experience image. For
                    // example, with N resource types, Item1 = N shows experience.
                    if (resWeight.Item1 < ResourceType.Instance.Count)
                    {
                        var resType = ResourceType.Instance[resWeight.Item1];
                        resContent.SetSprite(resType.Icon);
                        resContent.gameObject.SetActive(true);
                        expContent.gameObject.SetActive(false);
                    }
                    else
                    {
                        resContent.gameObject.SetActive(false);
                        expContent.gameObject.SetActive(true);
                    }

                    resAmount.SetText(resWeight.Item2.ToString());

                    itemContent.gameObject.SetActive(false);
                    itemBack.gameObject.SetActive(false);
                }

                break;
            case NodeContentTypeItem:
                config = GetNodeContentConfig(nodeInfo);
                if (config == null)
                    return;

                if (nodeInfo.NodeContentIndex < 0 || nodeInfo.NodeContentIndex >= config.SpecialResWeights.Length)
                {
                    Debug.LogWarning(
                        $"AffiliatedBranchIdx: {nodeInfo.AffiliatedBranchIdx}\n" +
                        $"Config BaseBranchCount: {_configData.BaseBranches.Count}\n" +
                        $"Config AdvancedBranchCount: {_configData.AdvancedBranches.Count}\n" +
                        $"ContentWeightsCount: {config.SpecialResWeights.Length}\n" +
                        $"NodeContentIndex: {nodeInfo.NodeContentIndex}\n");
                }
                
                break;
            case NodeContentTypeBonus:
                itemBonus.SetSprite("sp_02_gn_fushidizi_2");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// An index equal to the ResourceType count names experience, taken from a fixed
    /// CharacterPropertyDisplay entry; GetResOrExpIcon follows the same rule for icons.
    /// </summary>
    private string GetResOrExpName(int type)
    {
        if (type == ResourceType.Instance.Count)
            return CharacterPropertyDisplay.Instance[104].Name;
        return ResourceType.Instance[type].Name;
    }

    private string GetResOrExpIcon(int type)
    {
        if (type == ResourceType.Instance.Count)
            return CharacterPropertyDisplay.Instance[104].Icon;
        return ResourceType.Instance[type].Icon;
    }

    /// <summary>
    /// Enlarges the scroll content to the node bounds plus one viewport, so any node can reach the
    /// centre. It sets the minimum zoom so the content never shrinks below the viewport and centres
    /// the point layer on the bounds. Last, it shifts the scroll rect back by however far the
    /// player moved in world space, so the view does not jump.
    /// </summary>
    private void ResizeContentCanvas()
    {
        var pointTrans = LayerPoint.transform.parent;
        var playerPosBase = _playerRefers.transform.position;
        var scrollRect = (RectTransform) pointTrans.parent;
        var viewportSizeDelta = ((RectTransform) scrollRect.parent).sizeDelta;

        var contentWidth = _contentRect.width + viewportSizeDelta.x;
        var contentHeight = _contentRect.height + viewportSizeDelta.y;

        // Example: bounds 600x400 with an 1800x1000 viewport give content of 2400x1400 and a
        // minimum scale of max(0.75, 0.714) = 0.75.
        var minScaleFactor = Mathf.Max(viewportSizeDelta.x / contentWidth, viewportSizeDelta.y / contentHeight);
        scrollRect.GetComponent<MouseWheelScale>().Min = new Vector3(minScaleFactor, minScaleFactor, 1);

        scrollRect.sizeDelta = new Vector2(contentWidth, contentHeight);

        pointTrans.GetComponent<RectTransform>().anchoredPosition = _contentRect.center * -1;

        playerPosBase = _playerRefers.transform.position - playerPosBase;
        scrollRect.position = scrollRect.position - playerPosBase;
    }

    /// <summary>
    /// Sorts by row from highest y to lowest and moves each to the last sibling in turn, so nodes
    /// in lower rows are drawn over those above.
    /// </summary>
    private void SortPoints()
    {
        var keys = _nodeRefersDict.Keys.ToList();
        keys.Sort((a, b) => ParseXY(b).Item2.CompareTo(ParseXY(a).Item2));
        foreach (var key in keys)
        {
            _nodeRefersDict[key].transform.SetAsLastSibling();
        }
    }

    /// <summary>
    /// Does the same work as DoTrunkUnfoldAnim without waits, sound or camera moves. It renders,
    /// pops in each column, draws its outgoing edges, then refreshes the path, nodes and buttons.
    /// </summary>
    private void ShowBranchImmediately()
    {
        if (_curTrunk == null || _curTrunk.BranchIndex < 0)
            return;

        _indicateLineVertices.Clear();
        LayerConnct.GetComponent<CImage>().SetVerticesDirty();

        RenderNodes(_curTrunk.Points);

        // Distinct columns in ascending order; each loop pass handles the first one and removes
        // it.
        var xs = new HashSet<short>(_curTrunk.Points.Select(a => a.PosX)).ToList();
        xs.Sort();
        
        while (xs.Count != 0)
        {
            short curLayer = xs[0];

            var nodes = _curTrunk.Points.Where(a => a.PosX == curLayer).ToList();

            IEnumerable<Vector3> poses = nodes.Select(a => _nodeRefersDict[CalcPos(a.PosX, a.PosY)].transform.position);
            
            Vector3 sum = Vector3.zero;
            foreach (var pos in poses)
                sum += pos;
            Vector3 midPos = sum / nodes.Count;

            foreach (var node in nodes)
            {
                var nodeDisplayer = _nodeRefersDict[CalcPos(node.PosX, node.PosY)];
                nodeDisplayer.transform.localScale = Vector3.one * .2f;
                nodeDisplayer.gameObject.SetActive(true);
                nodeDisplayer.transform.DOScale(1f, 0.3f).SetEase(Ease.OutBack);
            }

            var edges = _curTrunk.Connects.Where(a =>
                    nodes.Any(node => CalcPos(node.PosX, node.PosY) == a.PortA))
                .ToList();

            if (edges.Count != 0)
            {
                foreach (var info in edges)
                {
                    if (!_mapPointsDict.ContainsKey(info.PortA))
                    {
                        var posA = ParseXY(info.PortA);
                        Debug.Log($"Trying to connect from {posA.Item1}:{posA.Item2} witch doesn't exist.");
                        continue;
                    }

                    if (!_mapPointsDict.ContainsKey(info.PortB))
                    {
                        var posB = ParseXY(info.PortB);
                        Debug.Log($"Trying to connect from {posB.Item1}:{posB.Item2} witch doesn't exist.");
                        continue;
                    }

                    var vec = new Vector2Int(info.PortA, info.PortB);

                    // Edges touching a vertex only switch on arrows at that vertex. Edges between
                    // two plain nodes get their own object, built once per (PortA, PortB).
                    if (_mapPointsDict[info.PortA].NodeType != -1)
                    {
                        RenderVertexEdge(info);
                    }
                    else if (_mapPointsDict[info.PortB].NodeType != -1)
                    {
                        RenderVertexEdge(info);
                    }
                    else if (!_advancedBranchEdgeDict.TryGetValue(vec, out var _))
                    {
                        var refers = RenderAdvancedBranchEdge(info);
                        _advancedBranchEdgeDict.Add(vec, refers);
                    }
                }
            }

            xs.RemoveAt(0);
        }

        RefreshIndicatePath();
        RefreshNodes();
        
        _inTrunkUnfoldAnim = false;
        RefreshMaskAndButtons();

        // On return the start button is rebound to the stored toggle, whose listener Clear and
        // rendering may have replaced.
        if (_onReturn)
            SetStartBtn(_curStartBtn);
    }

    /// <summary>
    ///     执行规划路径展开动画
    /// </summary>
    /// <returns></returns>
    private IEnumerator DoTrunkUnfoldAnim()
    {
        // Renders all points hidden and centres on the player. Then, column by column from min to
        // max x, it pops the nodes in with a sound, centres on their mean position and draws
        // outgoing edges. It waits whenever this element loses focus, then recentres, refreshes,
        // re-enables input and requests the first move if the player stands on a start point.
        if (_curTrunk == null || _curTrunk.BranchIndex < 0)
            yield break;

        _inTrunkUnfoldAnim = true;

        _indicateLineVertices.Clear();
        LayerConnct.GetComponent<CImage>().SetVerticesDirty();
        
        UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>()?.SetCanPause(!_inTrunkUnfoldAnim);
        RefreshMaskAndButtons();
        
        RenderNodes(_curTrunk.Points);

        SetToScreenCenter(_playerRefers.transform.position, .3f * UnfoldAnimationTimeScale);
        yield return new WaitForSeconds(.3f * UnfoldAnimationTimeScale);

        // Suspends while another UI element such as a dialog holds focus, so the unfold does not
        // run unseen.
        while (!UIManager.Instance.IsFocusElement(Element))
            yield return null;

        var minX = _curTrunk.Points.Min(a => a.PosX);
        var maxX = _curTrunk.Points.Max(a => a.PosX);

        for (var curX = minX; curX <= maxX; curX++)
        {
            var curNodes = _curTrunk.Points.Where(a => a.PosX == curX).ToList();

            // Columns between min and max that have no nodes are skipped.
            if (curNodes.Count == 0)
                continue;

            // The pop-in is skipped for the first column unless its first node is a start point.
            // That column's edges are still drawn.
            if (curX != minX || curNodes[0].NodeType == NodeTypeStartPoint)
            {
                // Adjusting screen position
                var poses = curNodes.Select(a => _nodeRefersDict[CalcPos(a.PosX, a.PosY)].transform.position);
                Vector3 sum = Vector3.zero;
                foreach (var pos in poses)
                    sum += pos;
                Vector3 midPos = sum / curNodes.Count;
                
                SetToScreenCenter(midPos, .2f * UnfoldAnimationTimeScale);

                foreach (var node in curNodes)
                {
                    var nodeDisplayer = _nodeRefersDict[CalcPos(node.PosX, node.PosY)];
                    nodeDisplayer.transform.localScale = Vector3.one * .2f;
                    nodeDisplayer.gameObject.SetActive(true);
                    nodeDisplayer.transform.DOScale(1f, 0.3f * UnfoldAnimationTimeScale).SetEase(Ease.OutBack);
                }
                AudioManager.Instance.PlaySound(NodeAppearSoundClips[2]);
                yield return new WaitForSeconds(.2f * UnfoldAnimationTimeScale);

                while (!UIManager.Instance.IsFocusElement(Element))
                    yield return null;
            }

            var edges = _curTrunk.Connects.Where(a =>
                    curNodes.Any(node => CalcPos(node.PosX, node.PosY) == a.PortA))
                .ToList();

            if (edges.Count != 0)
            {
                foreach (var info in edges)
                {
                    if (!_mapPointsDict.ContainsKey(info.PortA))
                    {
                        var posA = ParseXY(info.PortA);
                        Debug.Log($"Trying to connect from {posA.Item1}:{posA.Item2} witch doesn't exist.");
                        continue;
                    }

                    if (!_mapPointsDict.ContainsKey(info.PortB))
                    {
                        var posB = ParseXY(info.PortB);
                        Debug.Log($"Trying to connect from {posB.Item1}:{posB.Item2} witch doesn't exist.");
                        continue;
                    }

                    var vec = new Vector2Int(info.PortA, info.PortB);

                    if (_mapPointsDict[info.PortA].NodeType != -1)
                    {
                        RenderVertexEdge(info);
                    }
                    else if (_mapPointsDict[info.PortB].NodeType != -1)
                    {
                        RenderVertexEdge(info);
                    }
                    else if (!_advancedBranchEdgeDict.TryGetValue(vec, out var _))
                    {
                        var refers = RenderAdvancedBranchEdge(info);
                        _advancedBranchEdgeDict.Add(vec, refers);
                    }
                }

                yield return new WaitForSeconds(.1f * UnfoldAnimationTimeScale);

                while (!UIManager.Instance.IsFocusElement(Element))
                    yield return null;
            }
        }
        
        yield return new WaitForSeconds(.3f * UnfoldAnimationTimeScale);
        SetToScreenCenter(_playerRefers.transform.position, .3f * UnfoldAnimationTimeScale);
        yield return new WaitForSeconds(.3f * UnfoldAnimationTimeScale);

        RefreshIndicatePath();
        RefreshNodes();

        _inTrunkUnfoldAnim = false;
        UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>()?.SetCanPause(!_inTrunkUnfoldAnim);
        RefreshMaskAndButtons();
        UpdateCanPlaceCharacter();

        // _playerPos must name a rendered point by now, or the indexer throws.
        if (_mapPointsDict[_playerPos].NodeType == NodeTypeStartPoint)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                MethodIdMove);
    }

    /// <summary>
    /// True while DoMove animates. RefreshIndicatePath then does nothing, so DoMove alone edits the
    /// line.
    /// </summary>
    private bool _moveAnimPlaying;
    /// <summary>
    /// Waits out a pause, slides the player to _playerPos and drags the line tip along, then fades
    /// in the destination's terrain. Afterwards it clears the finished branch when switchBranch is
    /// set, or outside test mode requests the next move to continue the cycle.
    /// </summary>
    private IEnumerator DoMove(bool switchBranch)
    {
        while (_pause)
            yield return null;

        _moveAnimPlaying = true;
        
        var animTime = 0f;
        var moveDuration = .5f * DoMoveAnimationTimeScale;

        Transform moveTransform = _playerRefers.transform;
        Vector2 srcPos = moveTransform.localPosition;
        Vector2 dstPos = _playerRefers.transform.parent.InverseTransformPoint(_nodeRefersDict[_playerPos].transform.position);

        var lineDrawer = LayerConnct.GetComponent<CImage>();
        var updateLineOffset = .05f;

        //绘制前移path
        if (_adventureState != AdventureStateBranchFinished &&
            (_indicateLineVertices.Count <= 1
             || (_indicateLineVertices[_indicateLineVertices.Count - 1] - srcPos).magnitude > 20))
        {
            // Adds a moving tip vertex unless the state is branch-finished or the line already
            // ends within 20 units of the player. A line of one point or none always gets the tip.
            _indicateLineVertices.Add(srcPos);
            lineDrawer.SetVerticesDirty();
        }

        while (animTime < moveDuration)
        {
            if (!_pause)
            {
                animTime += Time.deltaTime;

                moveTransform.localPosition = Vector2.Lerp(srcPos, dstPos, animTime / moveDuration);

                // Every 0.05 s the tip is placed 0.05 s of travel ahead of the player, until that
                // lead would reach the end. Example: over 0.45 s, at 0.2 s the tip goes to t =
                // 0.25/0.45 ≈ 0.56.
                updateLineOffset -= Time.deltaTime;
                if (updateLineOffset <= 0 && _indicateLineVertices.Count > 0)
                {
                    updateLineOffset = 0.05f;
                    float nextOffsetT = Math.Min((animTime + 0.05f) / moveDuration, 1f);
                    if (nextOffsetT < 1)
                        _indicateLineVertices[_indicateLineVertices.Count - 1] = Vector2.Lerp(srcPos, dstPos, nextOffsetT);
                    lineDrawer.SetVerticesDirty();
                }
            }
            yield return null;
        }

        if (_adventureState != AdventureStateBranchFinished &&
            _indicateLineVertices.Count > 0)
        {
            // Drops the tip vertex once the player arrives, unless the branch is finished.
            _indicateLineVertices.RemoveAt(_indicateLineVertices.Count - 1);
            lineDrawer.SetVerticesDirty();
        }
        
        SetFocusGrid(_playerPos);
        SetToScreenCenter(_playerRefers.transform.position, .5f * DoMoveAnimationTimeScale);

        animTime = 0f;
        moveDuration = .5f * DoMoveAnimationTimeScale;

        var srcColor = Color.clear;
        var dstColor = Color.white;

        Refers refers = _nodeRefersDict[_playerPos];
        AdventureMapPoint node = _mapPointsDict[_playerPos];
        var bgImg = refers.CGet<CImage>("BgShape");
        if (node.NodeType == -1 || node.NodeType == NodeTypeStartPoint) // goto normal node
        {
            RefreshBgShape(_playerPos, refers, node);
            var miniMapTerrainImg =refers.CGet<CImage>("FlatTerrainImg");
            miniMapTerrainImg.gameObject.SetActive(false);
            var terrainImg = refers.CGet<CImage>("TerrainImg");
            terrainImg.color = Color.clear;
            terrainImg.gameObject.SetActive(_curStyle != PureDataStyle);

            // The sprite name is remembered so the next transfer node can sample it.
            _prevTerrains.Add(terrainImg.sprite.name);

            while (animTime < moveDuration)
            {
                if (!_pause)
                {
                    animTime += Time.deltaTime;
                    
                    terrainImg.SetColor(Color.Lerp(srcColor, dstColor, animTime / moveDuration));
                }

                yield return null;
            }
        }
        else // goto transfer node
        {
            refers.CGet<CImage>("BgShape").SetSprite("adventure_01_gn_gezi_6");
            refers.CGet<CImage>("FlatTerrainImg").gameObject.SetActive(false);

            if (!_test && _adventureState != AdventureStateBranchFinished)
            {
                refers.CGet<GameObject>("TerrainImgs").SetActive(true);
                // Draws three random entries from the remembered sprites, repeats allowed; the int
                // overload of Random.Range excludes the upper bound.
                for (var i = 0; i < 3; ++i)
                {
                    var ran = UnityEngine.Random.Range(0, _prevTerrains.Count);

                    var terrainImg = refers.CGet<CImage>($"TerrainImg_{i}");
                    terrainImg.SetSprite(_prevTerrains[ran]);
                    terrainImg.SetNativeSize();
                    terrainImg.color = Color.clear;
                }

                _prevTerrains.Clear();

                while (animTime < moveDuration)
                {
                    if (!_pause)
                    {
                        animTime += Time.deltaTime;
                        for (int i = 0; i < 3; ++i)
                        {
                            var terrainImg = refers.CGet<CImage>($"TerrainImg_{i}");
                            terrainImg.SetColor(Color.Lerp(srcColor, dstColor, animTime / moveDuration));
                        }
                    }

                    yield return null;
                }
            }
        }
        _moveAnimPlaying = false;
        
        if (switchBranch && _adventureState == AdventureStateBranchFinished)
            ClearCurrentBranch();
        else if (!_test)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId, MethodIdMove);
            yield return new WaitForSeconds(0.2f);
        }
    }

    private void SetFocusGrid(int mapPos)
    {
    }

    /// <summary>
    /// Moves the canvas so worldPos lands on this object's origin: tweened over time when time is
    /// positive, otherwise at once with onComplete invoked immediately.
    /// </summary>
    private void SetToScreenCenter(Vector3 worldPos, float time = -1, TweenCallback onComplete = null)
    {
        var offset = worldPos - transform.TransformPoint(Vector3.zero);

        if (time > 0)
        {
            var tween = CanvasTrans.DOMove(CanvasTrans.position - offset, time);
            tween.onComplete = onComplete;
        }
        else
        {
            CanvasTrans.position -= offset;
            onComplete?.Invoke();
        }
    }

    private void OnDestroy()
    {
        PoolManager.RemoveData("adventure_horizontal_edge");
        PoolManager.RemoveData("adventure_diagonal_edge");
        PoolManager.RemoveData("adventure_advanced_branch_edge");
        PoolManager.RemoveData("adventure_node");
        PoolManager.RemoveData("adventure_vertex");
        PoolManager.RemoveData("adventure_selected_char");
    }

    /// <summary>
    /// Returns nodes, edges and avatars to their pools and empties the maps, lists and line. It
    /// resets player, focus, trunk and pause, and restores the canvas size, pivot, position and
    /// scale; outside test mode the info panel is cleared too.
    /// </summary>
    public void Clear()
    {
        _indicatePath.Clear();
        _arrangedNodes.Clear();
        _arrangeableNodes.Clear();
        _nodeToggleGroup.Clear();
        foreach (var child in _nodeRefersDict.Values)
        {
            PoolManager.Destroy(child.UserString, child.gameObject);
        }

        foreach (var refers in _advancedBranchEdgeDict.Values)
            PoolManager.Destroy(refers.UserString, refers.gameObject);

        foreach (Transform child in LayerTopInfo)
            PoolManager.Destroy(child.GetComponent<Refers>().UserString, child.gameObject);

        _nodeRefersDict.Clear();
        _advancedBranchEdgeDict.Clear();
        _indicateLineVertices.Clear();
        LayerConnct.GetComponent<CImage>().SetVerticesDirty();

        _mapPointsDict.Clear();

        _exploredNodes.Clear();

        _playerPos = int.MinValue;
        _curFocusPos = int.MinValue;
        _curTrunk = null;
        _pause = false;

        _contentRect = new Rect();
        CanvasTrans.localScale = Vector3.one;
        var canvasRectTrans = CanvasTrans.GetComponent<RectTransform>();
        canvasRectTrans.sizeDelta = new Vector2(1800, 1000);
        canvasRectTrans.pivot = new Vector2(0.5f, 0.5f);
        canvasRectTrans.localPosition = new Vector3(0, 28, 0);
        CanvasTrans.GetChild(0).localPosition = Vector3.zero;

        if (!_test)
            UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>()?.Clear();
    }

    /// <summary>
    /// Detaches listeners from the previous start toggle and binds the new one. Turning it on opens
    /// the confirm dialog, and cancelling unticks it.
    /// </summary>
    private void SetStartBtn(CToggle toggle)
    {
        if (_curStartBtn != null)
        {
            _curStartBtn.onValueChanged.RemoveAllListeners();
            _curStartBtn = null;
        }

        _curStartBtn = toggle;
        _curStartBtn.gameObject.SetActive(true);
        _curStartBtn.isOn = false;

        _curStartBtn.onValueChanged.RemoveAllListeners();
        _curStartBtn.onValueChanged.AddListener(isOn =>
        {
            if (!isOn) return;
            var srcImage = _curStartBtn.GetComponentInParent<Refers>().CGet<CImage>("BgShape");
            RectTransform focus = srcImage.rectTransform;
            QueryStart(focus, () => _curStartBtn.isOn = false);
        });
    }

    /// <summary>
    /// The mask shows outside test mode while moving unpaused or while unfolding. Bottom buttons
    /// work only when paused or arranging and never during an unfold. Example: arranging shows no
    /// mask and enables buttons; moving unpaused shows the mask and disables them.
    /// </summary>
    private void RefreshMaskAndButtons()
    {
        Mask.SetActive(!_test && ((!_pause && _adventureState != AdventureStateArranging) ||
                                  _inTrunkUnfoldAnim));

        if (_test)
            return;

        var moveOperation = !_inTrunkUnfoldAnim && (_pause || _adventureState == AdventureStateArranging);

        UI_Bottom.SetInteractable(moveOperation, moveOperation, moveOperation);

        // 255 sets every flag bit while arranging. A paused move enables only Info and
        // StatusPanel, and any other case enables none.
        if (!_inTrunkUnfoldAnim && _adventureState == AdventureStateArranging)
            UI_ResourceBar.SetButtonForceInteractable(255);
        else if (_adventureState == AdventureStateMoving && _pause)
            UI_ResourceBar.SetButtonForceInteractable((byte) (UI_ResourceBar.ButtonTypes.Info |
                                                              UI_ResourceBar.ButtonTypes.StatusPanel));
        else
            UI_ResourceBar.SetButtonForceInteractable(0);

        UIElement.AdventureInfo.UiBaseAs<UI_AdventureInfo>()?.SetStartOrExitButton(_pause, _adventureState,
            !_inTrunkUnfoldAnim);
    }

    /// <summary>
    /// Returns the edge and its attached avatar, if any, to their pools and forgets the key.
    /// </summary>
    private void DestroyAdvancedBranchEdge(Vector2Int pos)
    {
        if (!_advancedBranchEdgeDict.ContainsKey(pos))
            return;
        var edge = _advancedBranchEdgeDict[pos];
        Refers selectedChar = edge.UserObject as Refers;

        if (selectedChar != null)
            PoolManager.Destroy(selectedChar.UserString, selectedChar.gameObject);

        PoolManager.Destroy(_advancedBranchEdgeDict[pos].UserString, _advancedBranchEdgeDict[pos].gameObject);
        _advancedBranchEdgeDict.Remove(pos);
    }

    /// <summary>
    /// Integer division then clamped to 0..5. Example: cost 120 at difficulty 2 gives 120/2/10 - 1
    /// = 5, and cost 15 gives 0/10 - 1 = -1, clamped to 0.
    /// </summary>
    private int GetPerceptiveCost(int pos)
    {
        return Mathf.Clamp(_mapPointsDict[pos].SevenElementCost / CurAdventureLifeSkillDifficulty / 10 - 1, 0, 5);
    }

    #region helper functions

    /// <summary>
    /// The index runs through StartNodes, then TransferNodes, then EndNodes. Example: with 2 start
    /// and 3 transfer nodes, index 4 gives TransferNodes[2], and an index past all three lists
    /// gives an empty title.
    /// </summary>
    private string GetNodeTitle(int index)
    {
        if (index < _configData.StartNodes.Count)
            return _configData.StartNodes[index].NodeTitle;

        index -= _configData.StartNodes.Count;
        if (index < _configData.TransferNodes.Count)
            return _configData.TransferNodes[index].NodeTitle;

        index -= _configData.TransferNodes.Count;
        if (index < _configData.EndNodes.Count)
            return _configData.EndNodes[index].NodeTitle;

        return "";
    }

    /// <summary>
    /// Packs x into the high 16 bits and y's low 16 bits. Example: (3, -2) becomes 0x0003FFFE.
    /// </summary>
    private int CalcPos(short x, short y)
    {
        return x << 16 | y & 0xFFFF;
    }

    /// <summary>
    /// Inverse of CalcPos; casting the low half to short restores a negative y, so 0xFFFE becomes
    /// -2.
    /// </summary>
    private ValueTuple<short, short> ParseXY(int pos)
    {
        return new ValueTuple<short, short>((short) (pos >> 16), (short) (pos & 0xFFFF));
    }

    private Vector2 GetMapPos(ValueTuple<short, short> pos)
    {
        return GetMapPos(pos.Item1, pos.Item2);
    }

    private Vector2 GetMapPos(int x, int y)
    {
        return new Vector2(x * IntervalX, y * IntervalY);
    }

    /// <summary>
    /// Clears, then asks the domain for a new map. Test mode sends the config and start index;
    /// otherwise it sends the template id and an empty item key list.
    /// </summary>
    public void RegenerateMap(int startNodeIndex)
    {
        Clear();
        if (_test)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                MethodIdTestCreateMap, _configData, startNodeIndex);
        }
        else
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                MethodIdCreateMap, _configData.TemplateId, new List<GameData.Domains.Item.ItemKey>());
        }
    }

    /// <summary>
    /// Does nothing for a trunk that contains a start point. Otherwise it removes the trunk's
    /// points, objects, toggles and advanced edges, clears the line and tells the domain the branch
    /// is done.
    /// </summary>
    public void ClearCurrentBranch()
    {
        if (_curTrunk.Points.Any(node => node.NodeType == NodeTypeStartPoint))
            return;

        foreach (var point in _curTrunk.Points)
        {
            var pos = CalcPos(point.PosX, point.PosY);

            _mapPointsDict.Remove(pos);

            var refers = _nodeRefersDict[pos];
            _nodeToggleGroup.Remove(refers.CGet<GameObject>("InteractionDetector").GetComponent<CToggle>());
            PoolManager.Destroy(refers.UserString, refers.gameObject);
            _nodeRefersDict.Remove(pos);
        }

        foreach (var info in _curTrunk.Connects)
        {
            var vec = new Vector2Int(info.PortA, info.PortB);

            DestroyAdvancedBranchEdge(vec);
        }

        _indicateLineVertices.Clear();
        LayerConnct.GetComponent<CImage>().SetVerticesDirty();
        if (_test)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                MethodIdTestClearTrunk);
        else
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, AdventureDomainId,
                MethodIdFinishBranch);
        }
    }

    #endregion

    #region OnBehaviour

    /// <summary>
    /// Hides the right part of the bottom bar and, outside test mode, subscribes to team changes;
    /// OnDisable reverses both.
    /// </summary>
    private void OnEnable()
    {
        UI_Bottom.SetRightPartVisible(false);
        
        if (!_test)
        {
            GEvent.Add(EEvents.TaiwuGroupChange, OnGroupCharIdsChange);
        }
    }

    /// <summary>
    /// Restores bottom-bar interactivity and every resource-bar button that RefreshMaskAndButtons
    /// may have restricted, and shows the world map's block list again.
    /// </summary>
    private void OnDisable()
    {
        UI_Bottom.SetRightPartVisible(true);
        UIElement.WorldMap.UiBaseAs<UI_Worldmap>()?.ReshowBlockList(true);
        UI_Bottom.SetInteractable(true, true, true);
        UI_ResourceBar.SetButtonForceInteractable(0xff);
        
        if (!_test)
        {
            GEvent.Remove(EEvents.TaiwuGroupChange, OnGroupCharIdsChange);
        }
    }

    #endregion
}

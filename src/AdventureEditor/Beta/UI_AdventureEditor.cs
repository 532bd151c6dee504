/*
 * Drives a Unity page for editing one adventure as a graph. Start, transfer and end nodes are
 * drawn from pooled prefabs on a scrollable, zoomable staggered grid and joined by base branches,
 * each of which may carry one advanced branch. Data holds the EditingAdventureData being edited:
 * SetMapToAdventure rebuilds the on-screen objects from it, and clicks, drags, right-click menus
 * and the shared edit panel write into it and then redraw the affected objects. Each node or
 * branch object is found by its GameObject name, which the refresh methods set to its GUID. A
 * three-state machine gates input: menu buttons and auto-save run in Normal, Link stretches a line
 * to the cursor until a highlighted node is clicked, and both Link and Drag scroll the map near
 * the screen edge. Saving, reverting, deleting and config export go through AdventureEditorModel,
 * with static validation run before config export and test play.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Config;
using DG.Tweening;
using FrameWork;
using FrameWork.ModSystem;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TaiwuModdingLib.Core.Utils;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// 奇遇编辑器
    /// </summary>
    public class UI_AdventureEditor : UIBase
    {
        /// <summary>
        /// 状态机的状态
        /// </summary>
        private enum PageState
        {
            /// <summary>
            /// 正常漫游
            /// </summary>
            Normal,

            /// <summary>
            /// 连线
            /// </summary>
            Link,

            /// <summary>
            /// 拖动
            /// </summary>
            Drag
        }


        /// <summary>
        /// 起点颜色
        /// </summary>
        public Color StartNodeColor;

        /// <summary>
        /// 转点颜色
        /// </summary>
        public Color TransferNodeColor;

        /// <summary>
        /// 终点颜色
        /// </summary>
        public Color EndNodeColor;

        /// <summary>
        /// 基础分支颜色
        /// </summary>
        public Color BaseBranchColor;

        /// <summary>
        /// 附加分支
        /// </summary>
        public Color AdvanceBranchColor;

        /// <summary>
        /// 默认描边色
        /// </summary>
        public Color NormalOutLine;

        /// <summary>
        /// 连接描边色
        /// </summary>
        public Color LinkOutLine;

        /// <summary>
        /// 拖动描边色
        /// </summary>
        public Color DragOutLine;

        /// <summary>
        /// 网格颜色
        /// </summary>
        public Color GridColor;

        /// <summary>
        /// 移动地图速度倍率
        /// </summary>
        [Range(0.001f, 0.5f)]
        public float MapMoveRate;

        /// <summary>
        /// 地图移动速度最小值
        /// </summary>
        public float MapMoveSpeedMin;

        /// <summary>
        /// 最大
        /// </summary>
        public float MapMoveSpeedMax;

        /// <summary>
        /// 当前编辑的奇遇
        /// </summary>
        public EditingAdventureData Data { get; private set; }

        /// <summary>
        /// 在进行保存操作前没有修改名字的话存储的是原值，修改完成后制空，直到下次保存前都存储最新值
        /// </summary>
        [NonSerialized]
        public string SrcAdventureName;

        /// <summary>
        /// 当前状态
        /// </summary>
        private PageState _state;

        /// <summary>
        /// 距离屏幕边缘的宽度
        /// </summary>
        private float _screenEdgeWidth;

        /// <summary>
        /// 距离屏幕边缘的高度
        /// </summary>
        private float _screenEdgeHeight;

        /// <summary>
        /// 节点的宽度
        /// </summary>
        private float _nodeWidth;

        /// <summary>
        /// 节点的高度
        /// </summary>
        private float _nodeHeight;

        /// <summary>
        /// 拖动中的物体
        /// </summary>
        private Refers _draggingRefers;

        /// <summary>
        /// 网格集合
        /// 行距230个单位，列距260个单位
        ///
        /// 奇数行和偶数行交错
        /// </summary>
        private Dictionary<string, CImage> _gridMap;

        /// <summary>
        /// 当前用来做参考的格子
        /// 对于连线这种情况参考格子跟随选中的节点
        ///
        /// 对于拖拽的情况参考格子跟随拖动的节点
        /// </summary>
        private List<CImage> _highLightGrid;

        /// <summary>
        /// 地图宽度
        /// </summary>
        private int _mapWidthLength;

        /// <summary>
        /// 高度散点数量
        /// </summary>
        private int _mapHeightLength;

        /// <summary>
        /// Pool keys: Awake registers one source prefab under each, the GetObject and Destroy calls
        /// name the key of the kind they handle, and OnDestroy drops the three registrations.
        /// </summary>
        private const string NodePrefabKey = "UI_AdventureEditorNodePrefab";
        private const string BranchPrefabKey = "UI_AdventureEditorBranchPrefab";
        private const string GridPrefabKey = "UI_AdventureEditorGridPrefab";

        /// <summary>
        /// 选中的物体
        /// </summary>
        private Refers _selectingRefers;

        /// <summary>
        /// 编辑器节点Refers的存放列表
        /// </summary>
        private List<Refers> _nodeRefersList;

        /// <summary>
        /// 编辑器基础分支Refers的存放列表
        /// </summary>
        private List<Refers> _branchRefersList;

        /// <summary>
        /// 正在重连的分支
        /// </summary>
        private EditingAdventureBaseBranch _reConnectingBranchData;

        /// <summary>
        /// 重连分支是需要连到起点还是终点，连线的时候按类型显示高亮
        /// </summary>
        private bool _reConnectBranchIn;

        /// <summary>
        /// 复制的分支
        /// </summary>
        private EditingAdventureBaseBranch _copiedBranchData;

        /// <summary>
        /// 取消连线按键
        /// </summary>
        private bool _cancel1, _cancel2;

        /// <summary>
        /// 保存按键
        /// </summary>
        private bool _save;

        /// <summary>
        /// 自动保存按键设置
        /// </summary>
        private bool _autoSave;

        /// <summary>
        /// 上一次自动保存的时间
        /// </summary>
        private float _tmLastAutoSave;

        /// <summary>
        /// 自动保存的间隔（秒）
        /// </summary>
        public float AutoSaveDelay = 60f;

        /// <summary>
        /// Runs once for the type before its first use and stores, under this page's type, a
        /// callback that looks up the page's parts by key. The callback links the edit panel to its
        /// hide button and two editors, and the menu button to its own image, which OnClick later
        /// uses as btn.image.rectTransform to anchor the button sheet.
        /// </summary>
        static UI_AdventureEditor()
        {
            // What the missing prefab holds that the code reaches only through the parts' own instances: the edit
            // panel with its hide button, node editor and branch editor; the detail panel with the summary and the
            // opening conditions; the item picker; the menu button's image; the buttons OnClick tells apart by name.
            NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_AdventureEditor)] = page =>
            {
                var editPanel = page.CGet<GameObject>("MapElementEditPanel").GetComponent<MapElementEditPanel>();
                editPanel.HideEdit = editPanel.transform.Find("HideEdit").GetComponent<CButton>();
                editPanel.NodeEditor = editPanel.transform.Find("NodeEditor").GetComponent<AdventureNodeEditor>();
                editPanel.branchEditor = editPanel.transform.Find("BranchEditor").GetComponent<AdventureBranchEditor>();
                var detailInfo = page.CGet<GameObject>("DetailInfo").GetComponent<AdventureEditorDetailInfo>();
                detailInfo.CGet<AdventureSummaryInfo>("AreaSummaryInfo");
                detailInfo.CGet<AdventureOpenCondition>("AreaOpenCondition");
                page.CGet<AdventureOpenItemCoreEditor>("OpenItemCoreEditor");
                var menuButton = page.CGet<CButton>("BtnMenu");
                menuButton.image = menuButton.GetComponent<CImage>();
                NodeProxyLibrary.PanelBinder.PlaceholderButtons(page, "BtnAddStartNode", "BtnAddTransferNode", "BtnAddEndNode", "BtnSaveAdventure", "BtnAdventureDetail");
            };
        }

        /// <summary>
        /// Sets up what the refresh methods rely on: the pools must be registered before
        /// GetNodeRefers or RefreshGrid ask them for objects, and the lists and grid map must exist
        /// before RefreshGrid runs near the end.
        /// </summary>
        private void Awake()
        {
            // 允许鼠标按下后移动
            CGet<RectTransform>("MapRoot").GetComponent<PointerTrigger>().SetBindElement(Element);
            // 注册对象池预制体
            var nodePrefab = CGet<Refers>("NodePrefab");
            // The node prefab is kept in a local because its RectTransform is also read below for
            // the node size.
            PoolManager.SetSrcObject(NodePrefabKey, nodePrefab.gameObject);
            PoolManager.SetSrcObject(BranchPrefabKey, CGet<Refers>("BranchPrefab").gameObject);
            PoolManager.SetSrcObject(GridPrefabKey, CGet<CImage>("GridCellPrefab").gameObject);
            // 计算屏幕边缘
            _screenEdgeWidth = Screen.width * 0.15f;
            // Edge bands are 15% of the screen size read here; on 1920×1080 they are 288 px wide
            // and 162 px high, and MapNeedHandle and AutoMoveMap test the mouse against them. They
            // are not recomputed later if the resolution changes.
            _screenEdgeHeight = Screen.height * 0.15f;
            // 计算节点的宽高
            var rectTransform = nodePrefab.GetComponent<RectTransform>();
            // RefreshGrid divides the map size by these to get cell counts, and AdjustMapSize pads
            // the map by one node size on each axis.
            _nodeWidth = rectTransform.rect.width;
            _nodeHeight = rectTransform.rect.height;

            // RefreshGrid skips keys already in _gridMap, so the dictionary has to exist before
            // the first RefreshGrid call.
            _gridMap = new Dictionary<string, CImage>();
            _highLightGrid = new List<CImage>();

            _nodeRefersList = new List<Refers>();
            _branchRefersList = new List<Refers>();
            // 刷新格子
            RefreshGrid();

            // 设置下拉菜单
            CGet<CDropdown>("StartNodeDropdown").onValueChanged
                .AddListener(OnStartNodeDropdownValueChanged);
            CGet<CDropdown>("TransferNodeDropdown").onValueChanged
                .AddListener(OnTransferNodeDropdownValueChanged);
            CGet<CDropdown>("EndNodeDropdown").onValueChanged
                .AddListener(OnEndNodeDropdownValueChanged);
            CGet<CDropdown>("BaseBranchDropdown").onValueChanged
                .AddListener(OnBaseBranchDropdownValueChanged);
            
            // Auto-save is off unless the stored preference is exactly 1; the preference is read
            // only here.
            _autoSave = PlayerPrefs.GetInt("EventEditorAutoSave", 0) == 1;
        }

        private void OnDestroy()
        {
            // Pool sources are unregistered only on destroy, so objects returned to the pools by
            // OnDisable stay reusable while the page is merely hidden.
            _gridMap.Clear();
            _highLightGrid.Clear();
            PoolManager.RemoveData(NodePrefabKey);
            PoolManager.RemoveData(BranchPrefabKey);
            PoolManager.RemoveData(GridPrefabKey);
        }

        /// <summary>
        /// 销毁所有的Refers
        /// </summary>
        private void OnDisable()
        {
            // Hiding the page returns the node and branch objects to their pools; grid cells stay
            // in _gridMap. The OnShowed handler set in OnInit rebuilds the map from Data when the
            // page comes back.
            _nodeRefersList.ForEach(e => PoolManager.Destroy(NodePrefabKey, e.gameObject));
            _branchRefersList.ForEach(e => PoolManager.Destroy(BranchPrefabKey, e.gameObject));
            _nodeRefersList.Clear();
            _branchRefersList.Clear();
        }

        private void Update()
        {
            // State-machine tick: in Link the cursor line is redrawn first, then in Link and Drag
            // the map may scroll when the mouse sits in the edge band. Auto-save is checked only
            // in Normal, so it does not fire in the middle of a drag or a link.
            if (_state != PageState.Normal)
            {
                if (_state == PageState.Link)
                {
                    UpdateLinkArrow();
                }

                HandleMap();
            }
            else
            {
                CheckAutoSave();
            }
        }


        /// <summary>
        /// 检验自动保存
        /// </summary>
        private void CheckAutoSave()
        {
            // 没开自动保存直接返回
            if (!_autoSave) return;
            // _tmLastAutoSave starts at 0, so with AutoSaveDelay 60 the first save comes on the
            // first Normal frame after 60 s of real time since startup, then 60 s after each save.
            // Real time is used, so a zero time scale does not hold it back.
            if (Time.realtimeSinceStartup - _tmLastAutoSave <= AutoSaveDelay) return;

            // 更新上一次保存的时间
            _tmLastAutoSave = Time.realtimeSinceStartup;
            // QuickSave rather than SaveAdventure, so values still open in the edit panel reach
            // Data before the save.
            QuickSave();
        }

        /// <summary>
        /// 检查按键检测
        /// </summary>
        private void LateUpdate()
        {
            // Keys are sampled every frame against Element. Save wins over cancel in the same
            // frame; in Normal only the first cancel key clears the selection, in Link either key
            // leaves link mode, and in Drag cancel has no effect here.
            _cancel1 = AdventureEditorCommandKit.CancelLink1.Check(Element);
            _cancel2 = AdventureEditorCommandKit.CancelLink2.Check(Element);
            _save = AdventureEditorCommandKit.Save.Check(Element);

            if (_save)
            {
                QuickSave();
            }
            else if (_cancel1 || _cancel2)
            {
                if (_state == PageState.Normal)
                {
                    if (_cancel1) CancelSelect();
                }
                else if (_state == PageState.Link)
                {
                    ExitLinkState();
                }
            }
        }

        /// <summary>
        /// 快速保存
        /// </summary>
        private void QuickSave()
        {
            // With no adventure open there is nothing to flush or save. Otherwise each editor
            // still shown writes its fields into Data first, so half-finished edits are saved too:
            // node editor, branch editor, opening conditions, then summary.
            if (Data == null) return;
            // 此时编辑面板的编辑器如果还没关闭 需要应用编辑
            MapElementEditPanel editor = MapElementEditPanel.Instance;
            if (editor.NodeEditor.isActiveAndEnabled)
            {
                editor.NodeEditor.SetValues();
            }

            if (editor.branchEditor.isActiveAndEnabled)
            {
                // The seven-element sub-editor may be absent, hence the null test; its values are
                // written before the branch editor's own SetValues.
                if (editor.branchEditor.editSevenElementContents != null &&
                    editor.branchEditor.editSevenElementContents.isActiveAndEnabled)
                {
                    editor.branchEditor.SetSevenElementContentsValues();
                }

                editor.branchEditor.SetValues();
            }

            var info = AdventureEditorDetailInfo.Instance;
            var openCondition = info.CGet<AdventureOpenCondition>("AreaOpenCondition");
            if (openCondition.isShown)
            {
                openCondition.SetValues();
            }
            var summaryInfo = info.CGet<AdventureSummaryInfo>("AreaSummaryInfo");
            if (summaryInfo.isShown)
            {
                summaryInfo.SetValues();
            }
            
            // 然后存档
            SaveAdventure();
        }

        /// <summary>
        /// 页面被初始化
        /// </summary>
        /// <param name="argsBox">参数盒</param>
        public override void OnInit(ArgumentBox argsBox)
        {
            // 确保一定初始化完成
            SingletonObject.getInstance<AdventureEditorModel>();
            // Clears any half-finished reconnect and forces Normal so the menu buttons respond
            // after the page is initialised again.
            _reConnectingBranchData = null;
            _state = PageState.Normal;
            // 展示这个页面的时候同步展示当前编辑的奇遇
            Element.OnShowed += () =>
            {
                if (Data != null) DoEditAdventure(Data);
            };

            // The adventure browser starts hidden; the menu's select entry opens it.
            CGet<AdventureBrowser>("AdventureBrowser").gameObject.SetActive(false);
        }

        /// <summary>
        /// 菜单栏
        /// </summary>
        /// <param name="btn">被点击的按钮</param>
        protected override void OnClick(CButton btn)
        {
            // 只有在非连线模式下才响应按钮
            if (_state != PageState.Normal) return;
            string objName = btn.name;
            if ("BtnAddStartNode" == objName)
            {
                CreateStartNode();
            }
            else if ("BtnAddTransferNode" == objName)
            {
                CreateTransferNode();
            }
            else if ("BtnAddEndNode" == objName)
            {
                CreateEndNode();
            }
            else if ("BtnSaveAdventure" == objName)
            {
                // The toolbar save writes Data as it stands; unlike the save shortcut it does not
                // flush the open editors first.
                SaveAdventure();
            }
            else if ("BtnAdventureDetail" == objName)
            {
                AdventureEditorDetailInfo.Instance.Show();
            }
            else if ("BtnMenu" == objName)
            {
                // 弹出一个选单栏
                var btns = new List<SheetButtonInfo>()
                {
                    new SheetButtonInfo("覆盖配置", OverwriteConfig),
                    new SheetButtonInfo("测试奇遇", TestAdventure),
                    new SheetButtonInfo("选择奇遇", () => { CGet<AdventureBrowser>("AdventureBrowser").gameObject.SetActive(true); }),
                    new SheetButtonInfo(LocalStringManager.Get(3052), () =>
                    {
                        // Opens a fresh empty adventure without the unsaved-changes prompt that
                        // EditAdventure would show, then opens the detail panel.
                        CreateNewAdventure();
                        DoEditAdventure(Data);
                        AdventureEditorDetailInfo.Instance.Show();
                    }),
                    new SheetButtonInfo(LocalStringManager.Get(3024), () => UIManager.Instance.ChangeToUI(UIElement.EventEditor)),

                    new SheetButtonInfo(LocalStringManager.Get(2427), () => UIManager.Instance.ChangeToUI(UIElement.MainMenu))
                };

                // The sheet is anchored to the menu button's image rect, which the callback
                // registered by the static constructor links up.
                var arg = EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", btns);
                arg.SetObject("TargetRect", btn.image.rectTransform);

                UIElement.ButtonSheet.SetOnInitArgs(arg);
                UIManager.Instance.ShowUI(UIElement.ButtonSheet);
            }
        }

        #region AdventureEditData共用方法

        /// <summary>
        /// 创建一个新的奇遇配置数据
        /// </summary>
        public void CreateNewAdventure()
        {
            // Only replaces Data; the map and dropdowns keep showing the old adventure until
            // DoEditAdventure runs, as the menu entry does right after.
            Data = new EditingAdventureData();
        }

        /// <summary>
        /// 实际编辑一个奇遇配置数据
        /// 传入的参数可能是空的
        /// </summary>
        /// <param name="data">奇遇数据</param>
        private void DoEditAdventure(EditingAdventureData data)
        {
            // Accepts null: SrcAdventureName becomes empty, SetMapToAdventure clears the map and
            // stops, and each dropdown ends up empty. SrcAdventureName holds the name as loaded,
            // which SaveAdventure and DeleteAdventure pass to the model beside the data. The
            // change event is raised after the map and dropdowns are rebuilt.
            Data = data;
            SrcAdventureName = Data?.Name ?? string.Empty;
            SetMapToAdventure();
            UpdateAllDropDowns();
            GEvent.OnEvent(ModEditorEvents.EditingAdventureChange);
        }

        /// <summary>
        /// 打开一个奇遇配置进行编辑
        /// </summary>
        /// <param name="data">奇遇数据</param>
        public void EditAdventure(EditingAdventureData data)
        {
            // 如果之前有编辑过且没有保存
            if (Data != null && Data.Dirty)
            {
                // Three-button prompt: Yes saves the current adventure and then switches, No
                // reverts it to its stored copy and then switches. Only Yes and No are given
                // actions here, so no switch happens from this method on any other answer.
                var dialogCmd = new DialogCmd
                {
                    Title = LocalStringManager.Get(2338),
                    Content = LocalStringManager.GetFormat(3027, Data.Name),
                    Type = 3,
                    ContentType = 3,
                    GroupYesText = LocalStringManager.Get(3025),
                    GroupNoText = LocalStringManager.Get(3050),
                    GroupCancelText = LocalStringManager.Get(3051),
                    Yes = () =>
                    {
                        SaveAdventure();
                        DoEditAdventure(data);
                    },
                    No = () =>
                    {
                        RevertAdventure();
                        DoEditAdventure(data);
                    }
                };
                var arg = EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd);
                UIElement.Dialog.SetOnInitArgs(arg);
                UIManager.Instance.ShowUI(UIElement.Dialog);
            }
            // 没有编辑直接开启新的编辑
            else
            {
                DoEditAdventure(data);
            }
        }

        /// <summary>
        /// 删除当前打开的奇遇
        /// </summary>
        public void DeleteAdventure()
        {
            // Data is nulled before EditAdventure(null) so the dirty prompt is skipped, and the
            // page falls to the empty state through DoEditAdventure(null).
            if (Data == null) return;
            SingletonObject.getInstance<AdventureEditorModel>().DeleteAdventure(Data, SrcAdventureName);
            Data = null;
            EditAdventure(null);
        }

        /// <summary>
        /// 回退
        /// </summary>
        public void RevertAdventure()
        {
            // Reloads the adventure stored under its current Name and redraws it; Data must not be
            // null here, since its Name is read.
            DoEditAdventure(SingletonObject.getInstance<AdventureEditorModel>().RevertAdventure(Data.Name));
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void SaveAdventure()
        {
            // SrcAdventureName is updated after the model call, so once a rename is saved the next
            // save passes the new name.
            if (Data == null) return;
            SingletonObject.getInstance<AdventureEditorModel>().SaveAdventure(Data, SrcAdventureName);
            SrcAdventureName = Data.Name;
            var saveMessage = CGet<GameObject>("SaveMessage");
            saveMessage.SetActive(true);
            // Save pop-up: any running tween is killed and the scale reset, so quick repeat saves
            // restart it; it grows over 0.5 s, waits 0.3 s, shrinks over 0.3 s and then hides,
            // about 1.1 s in all.
            saveMessage.transform.DOKill();
            saveMessage.transform.localScale = Vector3.zero;
            saveMessage.transform.DOScale(Vector3.one, 0.5f).OnComplete(() =>
            {
                saveMessage.transform.DOScale(Vector3.zero, 0.3f).SetDelay(0.3f)
                    .OnComplete(() => saveMessage.SetActive(false));
            });
        }

        /// <summary>
        /// 从文件读取奇遇
        /// </summary>
        public void LoadAdventure()
        {
        }

        /// <summary>
        /// 覆盖配置
        /// </summary>
        public void OverwriteConfig()
        {
            // Writes the edited adventure into the loaded Adventure config table in memory.
            // Validation runs first and stops on the first problem it shows.
            if (Data == null)
            {
                ShowDialog("测试失败", "当前未打开任何奇遇");
                return;
            }

            var cfg = Data.ToAdventureItem();
            if (!AnalyzeConfigData(Data.Name, cfg)) return;
            cfg.ModifyField("Name", Data.Name);
            cfg.ModifyField("Desc", Data.Desc);

            // Matches by name with a linear scan; the first config whose Name equals the edited
            // name is replaced in place and keeps its index as TemplateId. Example: if slot 12 has
            // the same name, the new item gets TemplateId 12 and overwrites slot 12.
            var existId = -1;
            for (var i = 0; i < Adventure.Instance.Count; ++i)
            {
                if (cfg.Name == Adventure.Instance[i].Name)
                {
                    existId = i;
                    break;
                }
            }

            if (existId >= 0)
            {
                // 替换配置
                cfg.ModifyField("TemplateId", (short)existId);
                ConfigDataModificationUtils.ReplaceConfig(Adventure.Instance, existId, cfg);
                // In the replace path the bridge is released right away; the append path does it
                // in the confirm handler of the monthly-action window.
                GameDataBridge.AllowSendingInitializationMessage();
            }
            else
            {
                // A new item takes the next index: with 40 configs it becomes TemplateId 40 and is
                // appended at the end, then the monthly-action window opens for it.
                cfg.ModifyField("TemplateId", (short)Adventure.Instance.Count);
                // 添加配置
                ConfigDataModificationUtils.AppendConfig(Adventure.Instance, cfg);
                // 弹出一个窗体
                ShowSetMonthlyActionWindow(cfg.TemplateId);
            }
        }

        /// <summary>
        /// 绑定月度诡事
        /// </summary>
        /// <param name="adventureId"></param>
        private void ShowSetMonthlyActionWindow(short adventureId)
        {
            // Rebuilds the option list on each call: entry 0 is the label from string 2991, and
            // entry k+1 stands for MonthlyActions.Instance[k].
            var window = CGet<Refers>("SetMonthlyActionWindow");
            window.gameObject.SetActive(true);
            var actionDropdown = window.CGet<CDropdown>("MonthlyActionDropdown");
            actionDropdown.ClearOptions();
            actionDropdown.options.Add(new TMP_Dropdown.OptionData(LocalStringManager.Get(2991)));
            foreach (var action in MonthlyActions.Instance)
            {
                actionDropdown.options.Add(new TMP_Dropdown.OptionData(action.Name));
            }

            var confirm = window.CGet<CButton>("Confirm");
            // Choosing option 3 writes adventureId into MonthlyActions.Instance[2]; option 0 binds
            // nothing. Either way the bridge is released and the window hidden.
            confirm.ClearAndAddListener(() =>
            {
                if (actionDropdown.value > 0)
                {
                    var action = MonthlyActions.Instance[actionDropdown.value - 1];
                    action.ModifyField("AdventureId", adventureId);
                }

                GameDataBridge.AllowSendingInitializationMessage();
                window.gameObject.SetActive(false);
            });
        }

        /// <summary>
        /// 潜入试玩模组世界中进行测试
        /// </summary>
        public void TestAdventure()
        {
            // Test play needs an open adventure and a selected start node, because that node's
            // index in Data.StartNodes tells the call where to begin.
            if (Data == null)
            {
                ShowDialog("测试失败", "当前未打开任何奇遇");
                return;
            }

            if (_selectingRefers == null || _selectingRefers.UserObject is not EditingAdventureStartNode startNode)
            {
                ShowDialog("测试失败", "请选中一个起点来开始");
                return;
            }

            var config = Data.ToAdventureItem();
            if (!AnalyzeConfigData(Data.Name, config)) return;

            // The dispatcher is told the world data is ready before the asynchronous call, and the
            // callback leaves the world again whatever boolean it reads back from the data pool.
            var asynchDispatcher = SingletonObject.getInstance<AsynchMethodDispatcher>();
            asynchDispatcher.OnWorldDataReady();
            // IndexOf finds the node because the selected object's UserObject is the same instance
            // held in Data.StartNodes; the third start node gives index 2.
            var startNodeIndex = Data.StartNodes.IndexOf(startNode);
            SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(
                (ushort)10, (ushort)1,
                config, startNodeIndex,
                (offset, dataPool) =>
                {
                    var result = true;
                    Serializer.Deserialize(dataPool, offset, ref result);
                    if (result)
                    {
                        asynchDispatcher.OnLeaveWorld();
                    }
                    else
                    {
                        asynchDispatcher.OnLeaveWorld();
                    }
                }
            );
        }

        #region 校验函数

        /// <summary>
        /// Runs checks in a fixed order and reports only the first problem through ShowDialog,
        /// returning false so the caller stops. Order: name, at least one base branch, a key and an
        /// event on every node, keys unique across the three node kinds, base branch keys, then the
        /// weights of each base and advanced branch.
        /// </summary>
        private static bool AnalyzeConfigData(string advName, AdventureItem cfg)
        {
            if (string.IsNullOrEmpty(advName))
            {
                ShowDialog("测试失败", "奇遇名不能为空");
                return false;
            }

            if (cfg.BaseBranches.Count == 0)
            {
                ShowDialog("测试失败", "基础分支数量不能为0");
                return false;
            }

            if (cfg.StartNodes.Any(node => string.IsNullOrEmpty(node.NodeKey)
                                           || node.EventId == System.Guid.Empty))
            {
                ShowDialog("测试失败", "有起点没有配置Key或事件");
                return false;
            }

            if (cfg.TransferNodes.Any(node => string.IsNullOrEmpty(node.NodeKey)
                                              || node.EventId == System.Guid.Empty))
            {
                ShowDialog("测试失败", "有转点没有配置Key或事件");
                return false;
            }

            if (cfg.EndNodes.Any(node => string.IsNullOrEmpty(node.NodeKey)
                                         || node.EventId == System.Guid.Empty))
            {
                ShowDialog("测试失败", "有终点没有配置Key或事件");
                return false;
            }

            // Uniqueness counts distinct keys across the three node kinds. Example: start keys A
            // and B, transfer key C and end key A give a set of 3 against 4 nodes, so the check
            // fails; a start and an end may not share a key either.
            var sets = new HashSet<string>();
            sets.UnionWith(cfg.StartNodes.Select(node => node.NodeKey));
            sets.UnionWith(cfg.TransferNodes.Select(node => node.NodeKey));
            sets.UnionWith(cfg.EndNodes.Select(node => node.NodeKey));
            if (sets.Count < cfg.StartNodes.Count + cfg.TransferNodes.Count + cfg.EndNodes.Count)
            {
                ShowDialog("测试失败", "有相同Key的Node.");
                return false;
            }

            foreach (var branch in cfg.BaseBranches)
            {
                if (string.IsNullOrEmpty(branch.BranchKey))
                {
                    ShowDialog("测试失败", "有普通分支没有配置Key");
                    return false;
                }

                if (!AnalyzeBranch(branch.BranchKey, branch))
                {
                    return false;
                }
            }

            // An advanced branch is named in messages after its parent, found by using
            // ParentBranchId as an index into BaseBranches; a parent keyed cave is reported as
            // cave的附属分支.
            foreach (var branch in cfg.AdvancedBranches)
            {
                if (!AnalyzeBranch(cfg.BaseBranches[branch.ParentBranchId].BranchKey + "的附属分支", branch))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates one branch's tables in the order skills, terrains with their seven-element
        /// weights, then each seven-element content table; name is used only in the messages.
        /// </summary>
        private static bool AnalyzeBranch(string name, AdventureBranch branch)
        {
            if (branch.SkillWeights.Length == 0)
            {
                ShowDialog("测试失败", $"分支{name}的技能未配置!");
                return false;
            }

            // Each skill weight in Item2 must be above zero; Item1 is the life skill id used to
            // name it in the message.
            for (var i = 0; i < branch.SkillWeights.Length; ++i)
            {
                if (branch.SkillWeights[i].Item2 <= 0)
                {
                    ShowDialog("测试失败",
                        $"分支{name}的技艺{LifeSkillType.Instance[branch.SkillWeights[i].Item1].Name}权重不是正整数！");
                    return false;
                }
            }

            if (branch.TerrainPersonalityWeights.Length == 0)
            {
                ShowDialog("测试失败", $"分支{name}的地形未配置");
                return false;
            }

            for (var index = 0; index < branch.TerrainPersonalityWeights.Length; ++index)
            {
                (byte, short, short[]) configdata = branch.TerrainPersonalityWeights[index];
                if (configdata.Item2 <= 0)
                {
                    ShowDialog("测试失败",
                        $"分支{name}的地形{AdventureTerrain.Instance[configdata.Item1].Name}权重不是正整数！");
                    return false;
                }

                // A terrain entry without its own seven-element weights falls back to the
                // EvtWeights of that terrain's config.
                var personalitiesWeights = configdata.Item3 ??
                                           AdventureTerrain.Instance[configdata.Item1].EvtWeights.ToArray();
                // 没有配置过七元权重直接退出
                var noSetPersonality = true;
                // Each positive weight at index i needs a content table at index i whose
                // ContentTypeWeights holds a positive entry; zero or negative weights are skipped,
                // and at least one weight must be positive. Example: weights {0, 5, 0} need table
                // 1 configured and pass; {0, 0, 0} fail with the all-not-positive message.
                for (var i = 0; i < personalitiesWeights.Length; ++i)
                {
                    var personalityWeight = personalitiesWeights[i];
                    if (personalityWeight <= 0) continue;
                    if (i >= branch.PersonalityContentWeights.Length ||
                        !branch.PersonalityContentWeights[i]
                            .ContentTypeWeights.Exist(typeWeight => typeWeight > 0))
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的地形{AdventureTerrain.Instance[configdata.Item1].Name}配置了七元" +
                            $"{DisplayConfig.Personality.Instance[i].Name}，但该七元没有配置内容");
                        return false;
                    }

                    noSetPersonality = false;
                }

                if (noSetPersonality)
                {
                    ShowDialog("测试失败", $"分支{name}的地形{AdventureTerrain.Instance[configdata.Item1].Name}的七元权重全部不是正整数！");
                    return false;
                }
            }

            // 数组是定长的
            for (var i = 0; i < branch.PersonalityContentWeights.Length; ++i)
            {
                // 对七元的数据校验
                var weights = branch.PersonalityContentWeights[i];
                if (branch.PersonalityContentWeights == null)
                {
                    ShowDialog("测试失败", $"七元内容配置相关数据损坏！请联系程序修复。");
                    return false;
                }

                // The j shown in the messages is zero-based, so the first event is reported as
                // item 0.
                for (var j = 0; j < weights.EventWeights.Length; ++j)
                {
                    if (string.IsNullOrEmpty(weights.EventWeights[j].Item1))
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项事件为空！");
                        return false;
                    }

                    if (weights.EventWeights[j].Item2 <= 0)
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项事件权重不是正整数！");
                        return false;
                    }
                }

                // Normal resources keep the amount in Item2 and the weight in Item3; both must be
                // positive.
                for (var j = 0; j < weights.NormalResWeights.Length; ++j)
                {
                    // 数量
                    if (weights.NormalResWeights[j].Item2 <= 0)
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项资源数量不是正整数！");
                        return false;
                    }

                    // 权重
                    if (weights.NormalResWeights[j].Item3 <= 0)
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项资源权重不是正整数！");
                        return false;
                    }
                }

                // Special items keep the amount in Item3 and the weight in Item4; both must be
                // positive.
                for (var j = 0; j < weights.SpecialResWeights.Length; ++j)
                {
                    // 数量
                    if (weights.SpecialResWeights[j].Item3 <= 0)
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项物品数量不是正整数！");
                        return false;
                    }

                    // 权重
                    if (weights.SpecialResWeights[j].Item4 <= 0)
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项物品权重不是正整数！");
                        return false;
                    }
                }

                // Bonus entries need a non-empty event in Item1 and a positive weight in Item2.
                for (var j = 0; j < weights.BonusWeights.Length; ++j)
                {
                    if (string.IsNullOrEmpty(weights.BonusWeights[j].Item1))
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项增益事件为空！");
                        return false;
                    }

                    if (weights.BonusWeights[j].Item2 <= 0)
                    {
                        ShowDialog("测试失败",
                            $"分支{name}的七元{DisplayConfig.Personality.Instance[i].Name}的第{j}项增益事件权重不是正整数！");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="title"></param>
        /// <param name="text"></param>
        private static void ShowDialog(string title, string text)
        {
            // Shared by the validation messages: wraps the title and text in a dialog command and
            // shows it through the Dialog element.
            var dialogCmd = new DialogCmd
            {
                Title = title,
                Content = text,
                Type = 2,
                MouseRightCancel = false
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }

        #endregion

        #endregion

        /// <summary>
        /// 设置地图对应奇遇配置信息
        /// </summary>
        private void ResetMap()
        {
            // Returns the node and branch objects to their pools and empties both lists, so later
            // name lookups cannot find stale objects; grid cells are left alone.
            _nodeRefersList.ForEach(e => PoolManager.Destroy(NodePrefabKey, e.gameObject));
            _nodeRefersList.Clear();
            _branchRefersList.ForEach(e => PoolManager.Destroy(BranchPrefabKey, e.gameObject));
            _branchRefersList.Clear();
        }

        /// <summary>
        /// 根据奇遇配置信息显示到地图上
        /// </summary>
        private void SetMapToAdventure()
        {
            // Nodes are created before branches because RefreshBaseBranch finds each branch's ends
            // in _nodeRefersList by GUID; advanced branches come last because they attach to their
            // base branch's object. A null list is skipped, since i < null compares false.
            ResetMap();
            if (Data == null) return;
            // 刷新起点
            for (var i = 0; i < Data.StartNodes?.Count; ++i)
            {
                var nodeData = Data.StartNodes[i];
                var nodeRefers = GetNodeRefers();
                // GetNodeRefers places and snaps the object at the screen centre; the stored
                // MapPosition then overrides that, and the refresh copies it back into
                // MapPosition.
                nodeRefers.transform.localPosition = nodeData.MapPosition;
                RefreshStartNodeRefer(nodeData, nodeRefers);
            }

            // 刷新转点
            for (var i = 0; i < Data.TransferNodes?.Count; ++i)
            {
                var nodeData = Data.TransferNodes[i];
                var nodeRefers = GetNodeRefers();
                nodeRefers.transform.localPosition = nodeData.MapPosition;
                RefreshTransferNodeRefer(nodeData, nodeRefers);
            }

            // 刷新终点
            for (var i = 0; i < Data.EndNodes?.Count; ++i)
            {
                var nodeData = Data.EndNodes[i];
                var nodeRefers = GetNodeRefers();
                nodeRefers.transform.localPosition = nodeData.MapPosition;
                RefreshEndNodeRefer(nodeData, nodeRefers);
            }

            // 刷新基础分支
            for (var i = 0; i < Data.BaseBranches?.Count; ++i)
            {
                var baseBranchData = Data.BaseBranches[i];
                // Branch objects are parented to BranchRoot, apart from the nodes under NodeRoot.
                var baseBranchRefers = PoolManager.GetObject<Refers>(BranchPrefabKey);
                baseBranchRefers.transform.SetParent(CGet<RectTransform>("BranchRoot"), false);
                _branchRefersList.Add(baseBranchRefers);
                RefreshBaseBranch(baseBranchData, baseBranchRefers);
            }

            // 刷新进阶分支
            for (var i = 0; i < Data.AdvancedBranches?.Count; ++i)
            {
                var branchData = Data.AdvancedBranches[i];
                // The owner is looked up by object name, which RefreshBaseBranch set to the base
                // branch GUID; an advanced branch whose owner is not on the map is not drawn.
                var ownerRefers = _branchRefersList.Find(e => e.name == branchData.BelongBranchGuid);
                if (null != ownerRefers) RefreshAdvanceBranch(branchData, ownerRefers.CGet<Refers>("AdvanceInfoObj"));
            }

            // 地图的大小和位置应该在之后调整
            AdjustMapSize();
        }

        /// <summary>
        /// 刷新所有的下拉菜单
        /// </summary>
        private void UpdateAllDropDowns()
        {
            // The dropdowns list names in the order of Data's lists, so the value-changed handlers
            // use a dropdown index directly as the list index.
            UpdateStartNodesDropdown();
            UpdateTransferNodeDropdown();
            UpdateEndNodeDropdown();
            UpdateBranchDropdown();
        }

        /// <summary>
        /// 刷新起点的下拉菜单
        /// </summary>
        private void UpdateStartNodesDropdown()
        {
            var dropdown = CGet<CDropdown>("StartNodeDropdown");
            dropdown.ClearOptions();
            // Options are cleared before the null check, so with no adventure or no list the
            // dropdown is left empty.
            if (Data?.StartNodes == null) return;
            dropdown.AddOptions(Data.StartNodes.ConvertAll(e => e.Name));
        }

        /// <summary>
        /// 刷新转点的下拉菜单
        /// </summary>
        private void UpdateTransferNodeDropdown()
        {
            var dropdown = CGet<CDropdown>("TransferNodeDropdown");
            dropdown.ClearOptions();
            if (Data?.TransferNodes == null) return;
            dropdown.AddOptions(Data.TransferNodes.ConvertAll(e => e.Name));
        }

        /// <summary>
        /// 刷新终点的下拉菜单
        /// </summary>
        private void UpdateEndNodeDropdown()
        {
            var dropdown = CGet<CDropdown>("EndNodeDropdown");
            dropdown.ClearOptions();
            if (Data?.EndNodes == null) return;
            dropdown.AddOptions(Data.EndNodes.ConvertAll(e => e.Name));
        }

        /// <summary>
        /// 刷新基础分支的下拉菜单
        /// </summary>
        private void UpdateBranchDropdown()
        {
            var dropdown = CGet<CDropdown>("BaseBranchDropdown");
            dropdown.ClearOptions();
            if (Data?.BaseBranches == null) return;
            dropdown.AddOptions(Data.BaseBranches.ConvertAll(e => e.Name));
        }

        /// <summary>
        /// 将奇遇节点和基础分支移动到视野中央
        /// </summary>
        /// <param name="refers">物体</param>
        private void MoveRefersToViewCenter(Refers refers)
        {
            // The object's position in MapRoot space, negated, is the local position that moves it
            // onto the parent's origin; at scale 1 a node at (520, 230) moves MapRoot to (-520,
            // -230). A running tween on MapRoot is completed first so moves do not overlap.
            var mapRoot = CGet<RectTransform>("MapRoot");
            var offset = mapRoot.InverseTransformPoint(refers.transform.position) * -1;
            DOTween.Complete(mapRoot);
            mapRoot.DOLocalMove(offset, 0.3f);
        }

        /// <summary>
        /// 选择起始节点
        /// </summary>
        /// <param name="index">起始节点索引</param>
        private void OnStartNodeDropdownValueChanged(int index)
        {
            // The index comes from the dropdown, which lists Data.StartNodes in order; the object
            // is found by its GUID name and selected as if clicked.
            var nodeData = Data.StartNodes[index];
            var refers = _nodeRefersList.Find(e => e.name == nodeData.NodeGuid);
            if (null != refers)
            {
                OnSelectObject(refers);
            }
        }

        /// <summary>
        /// 选择转换节点
        /// </summary>
        /// <param name="index">转换节点索引</param>
        private void OnTransferNodeDropdownValueChanged(int index)
        {
            // Same lookup as the start-node handler, over Data.TransferNodes.
            var nodeData = Data.TransferNodes[index];
            var refers = _nodeRefersList.Find(e => e.name == nodeData.NodeGuid);
            if (null != refers)
            {
                OnSelectObject(refers);
            }
        }

        /// <summary>
        /// 选择终止节点
        /// </summary>
        /// <param name="index">终止节点索引</param>
        private void OnEndNodeDropdownValueChanged(int index)
        {
            // Same lookup as the start-node handler, over Data.EndNodes.
            var nodeData = Data.EndNodes[index];
            var refers = _nodeRefersList.Find(e => e.name == nodeData.NodeGuid);
            if (null != refers)
            {
                OnSelectObject(refers);
            }
        }

        /// <summary>
        /// 选择基础分支
        /// </summary>
        /// <param name="index">基础分支索引</param>
        private void OnBaseBranchDropdownValueChanged(int index)
        {
            // Branch objects are named by BranchGuid, so the same name lookup works over
            // _branchRefersList.
            var branchData = Data.BaseBranches[index];
            var refers = _branchRefersList.Find(e => e.name == branchData.BranchGuid);
            if (null != refers)
            {
                OnSelectObject(refers);
            }
        }

        #region 初始化奇遇节点菜单按钮用例

        /// <summary>
        /// 申请获取一个奇遇节点Refers（如果多个起始节点和终止节点需要在这个位置串联，那么构成了奇遇网）
        /// </summary>
        /// <returns>节点的Refers</returns>
        private Refers GetNodeRefers()
        {
            // Takes a node object from the pool, parents it to NodeRoot and places it under the
            // screen centre: screen centre to UI-camera world point to NodeRoot local space, with
            // z zeroed, then snapped to the grid. It is already in _nodeRefersList when returned;
            // the caller binds the data.
            var obj = PoolManager.GetObject<Refers>(NodePrefabKey);
            obj.gameObject.SetActive(true);
            obj.transform.SetParent(CGet<RectTransform>("NodeRoot"), false);
            // 放置在一个可见的位置
            var position = UIManager.Instance.UiCamera.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f,
                Screen.height * 0.5f, 0));
            position = CGet<RectTransform>("NodeRoot").InverseTransformPoint(position);
            position.z = 0;
            obj.transform.localPosition = position;
            FormatNodeToGrid(obj);
            // 标记对象已存在
            _nodeRefersList.Add(obj);
            return obj;
        }

        /// <summary>
        /// 生成默认的起始节点
        /// </summary>
        private void CreateStartNode()
        {
            // Data and the list are created on demand, so a node can be added with no adventure
            // open.
            if (Data == null) Data = new EditingAdventureData();
            if (Data.StartNodes == null) Data.StartNodes = new List<EditingAdventureStartNode>();
            Refers nodeRefers = GetNodeRefers();
            var nodeData = new EditingAdventureStartNode
            {
                TerrainId = -1
            };
            nodeData.SetDirty(true);
            // SortIndex follows the last node in the list, not the largest, clamped to the ushort
            // range: last 7 gives 8, last 65535 stays 65535. The first node keeps the default.
            if (Data.StartNodes.Count > 0)
            {
                var lastNode = Data.StartNodes[Data.StartNodes.Count - 1];
                nodeData.SortIndex = (ushort)Mathf.Clamp(lastNode.SortIndex + 1, 0, ushort.MaxValue);
            }

            Data.StartNodes.Add(nodeData);
            // The refresh binds the object to the new data, names it with the node GUID and copies
            // its snapped position into MapPosition.
            RefreshStartNodeRefer(nodeData, nodeRefers);
            // 刷新列表
            UpdateStartNodesDropdown();
        }

        /// <summary>
        /// 生成默认的转换节点
        /// </summary>
        private void CreateTransferNode()
        {
            // Same steps as CreateStartNode, on the transfer list.
            if (Data == null) Data = new EditingAdventureData();
            if (Data.TransferNodes == null) Data.TransferNodes = new List<EditingAdventureTransferNode>();
            Refers nodeRefers = GetNodeRefers();
            var nodeData = new EditingAdventureTransferNode
            {
                TerrainId = -1
            };
            nodeData.SetDirty(true);
            if (Data.TransferNodes.Count > 0)
            {
                var lastNode = Data.TransferNodes[Data.TransferNodes.Count - 1];
                nodeData.SortIndex = (ushort)Mathf.Clamp(lastNode.SortIndex + 1, 0, ushort.MaxValue);
            }

            Data.TransferNodes.Add(nodeData);
            RefreshTransferNodeRefer(nodeData, nodeRefers);
            // 刷新列表
            UpdateTransferNodeDropdown();
        }

        /// <summary>
        /// 生成默认的终止节点
        /// </summary>
        private void CreateEndNode()
        {
            // Same steps as CreateStartNode, on the end list.
            if (Data == null) Data = new EditingAdventureData();
            if (Data.EndNodes == null) Data.EndNodes = new List<EditingAdventureEndNode>();
            Refers nodeRefers = GetNodeRefers();
            var nodeData = new EditingAdventureEndNode
            {
                TerrainId = -1
            };
            nodeData.SetDirty(true);
            if (Data.EndNodes.Count > 0)
            {
                var lastNode = Data.EndNodes[Data.EndNodes.Count - 1];
                nodeData.SortIndex = (ushort)Mathf.Clamp(lastNode.SortIndex + 1, 0, ushort.MaxValue);
            }

            Data.EndNodes.Add(nodeData);
            RefreshEndNodeRefer(nodeData, nodeRefers);
            // 刷新列表
            UpdateEndNodeDropdown();
        }

        /// <summary>
        /// 连接两个节点
        /// </summary>
        /// <param name="nodeFrom">起始节点</param>
        /// <param name="nodeTo">终止节点</param>
        private void LinkNode(EditingAdventureNode nodeFrom, EditingAdventureNode nodeTo)
        {
            // Reuses the branch being reconnected, or creates a new base branch appended to
            // Data.BaseBranches with a SortIndex one past the last one.
            EditingAdventureBaseBranch baseBranchData = null;
            if (_reConnectingBranchData != null) baseBranchData = _reConnectingBranchData;
            else
            {
                // 创建基础分支
                baseBranchData = new EditingAdventureBaseBranch
                {
                    PortA = 255, // 刷新的时候会自动更新
                    PortB = 255 // 刷新的时候会自动更新
                };
                baseBranchData.SetDirty(true);
                if (Data.BaseBranches == null) Data.BaseBranches = new List<EditingAdventureBaseBranch>();
                if (Data.BaseBranches.Count > 0)
                {
                    var sortIndex = (ushort)Mathf.Clamp(Data.BaseBranches[Data.BaseBranches.Count - 1].SortIndex + 1, 0,
                        ushort.MaxValue);
                    baseBranchData.SortIndex = sortIndex;
                }

                Data.BaseBranches.Add(baseBranchData);
                UpdateBranchDropdown();
            }

            // A null end becomes an empty GUID; RefreshBaseBranch then draws that end at the
            // branch itself.
            baseBranchData.InGuid = nodeFrom?.NodeGuid ?? string.Empty;
            baseBranchData.OutGuid = nodeTo?.NodeGuid ?? string.Empty;
            baseBranchData.SetDirty(true);

            // The object is found by its GUID name; a new branch has none yet, so one is taken
            // from the pool and listed before the refresh names it.
            var refers = _branchRefersList.Find(e => e.name == baseBranchData.BranchGuid);
            if (null == refers)
            {
                refers = PoolManager.GetObject<Refers>(BranchPrefabKey);
                refers.transform.SetParent(CGet<RectTransform>("BranchRoot"), false);
                _branchRefersList.Add(refers);
            }

            RefreshBaseBranch(baseBranchData, refers);
        }

        /// <summary>
        /// 创造一个进阶分支
        /// </summary>
        public void CreateAdvanceBranch(string baseBranchGuid)
        {
            // Needs both the base branch data and its object on the map, otherwise nothing
            // changes. Sets the flag, shows the advanced panel and its line on the base branch's
            // object, then adds the data and draws it there; EnterSkillType starts at -1.
            var baseBranch =
                Data.BaseBranches?.Find(e => e.BranchGuid == baseBranchGuid) as EditingAdventureBaseBranch;
            var refers = _branchRefersList.Find(e => e.name == baseBranchGuid);
            if (baseBranch == null || null == refers) return;
            baseBranch.HasAdvanceBranch = true;
            refers.CGet<Refers>("AdvanceInfoObj").gameObject.SetActive(true);
            refers.CGet<GameObject>("AdvanceLine").SetActive(true);

            var branchData = new EditingAdventureAdvanceBranch
            {
                BelongBranchGuid = baseBranchGuid,
                EnterSkillType = -1
            };

            if (Data.AdvancedBranches == null) Data.AdvancedBranches = new List<EditingAdventureAdvanceBranch>();
            Data.AdvancedBranches.Add(branchData);
            RefreshAdvanceBranch(branchData, refers.CGet<Refers>("AdvanceInfoObj"));
        }

        #endregion

        #region 刷新地图用例

        /// <summary>
        /// 刷新起点显示
        /// </summary>
        /// <param name="nodeData"></param>
        /// <param name="nodeRefers"></param>
        private void RefreshStartNodeRefer(EditingAdventureStartNode nodeData, Refers nodeRefers)
        {
            // Binds one pooled node object to a start node. Its name is set to NodeGuid, the key
            // the GUID lookups in this class search by; handlers are assigned rather than added,
            // so a reused pooled object drops those of its previous node.
            nodeRefers.UserObject = nodeData;
            nodeRefers.name = nodeData.NodeGuid;
            var nodeTypeImage = nodeRefers.CGet<CImage>("NodeTypeImage");
            nodeTypeImage.color = StartNodeColor;
            nodeRefers.CGet<TextMeshProUGUI>("NodeDesc").text = nodeData.ToString().ColorReplace();
            // The outline stays visible only if this object is the current selection.
            nodeRefers.CGet<CImage>("OutLine").gameObject.SetActive(nodeRefers == _selectingRefers);
            var pointClickBridge = nodeRefers.CGet<PointClickBridge>("ClickBridge");
            pointClickBridge.OnLeftClick = () => OnSelectObject(nodeRefers);
            pointClickBridge.OnRightClick = () => OnStartNodeRightClick(nodeRefers);
            pointClickBridge.OnDoubleClick = () => OnStartNodeDoubleClick(nodeRefers);
            var dragNode = nodeRefers.CGet<AdventureEditorDragNode>("DragNode");
            // Entering Drag makes Update scroll the map near the edges and makes OnClick ignore
            // the menu buttons.
            dragNode.OnDragBegin = () =>
            {
                _draggingRefers = nodeRefers;
                _state = PageState.Drag;
            };
            dragNode.OnDragMove = () => OnNodeRefersDragMoving(nodeData);
            // On release: back to Normal, snap to the grid, store the snapped position, redraw
            // attached branches at the snapped spot, then grow the map if the node went past its
            // edge.
            dragNode.OnDragEnd = () =>
            {
                _state = PageState.Normal;
                _draggingRefers = null;
                FormatNodeToGrid(nodeRefers);
                nodeData.MapPosition = nodeRefers.transform.localPosition;
                // 位置更新后需要再重新刷新连接它的对象
                OnNodeRefersDragMoving(nodeData);
                AdjustMapSize();
            };
            // Records the object's current position as the node's map position; for a new node
            // that is the snapped screen-centre spot.
            nodeData.MapPosition = nodeRefers.transform.localPosition;
            // 显示可能的事件
            var eventPointClickBridge = nodeRefers.CGet<PointClickBridge>("Event");
            // The event strip is shown only when an event is set; double-clicking it opens the
            // event editor with that EventId.
            if (nodeData.EventId.IsNullOrEmpty()) eventPointClickBridge.gameObject.SetActive(false);
            else
            {
                eventPointClickBridge.gameObject.SetActive(true);
                var eventName =
                    SingletonObject.getInstance<AdventureEventEditorHelper>()
                        .GetEventNameByEventId(nodeData.EventId);
                nodeRefers.CGet<TextMeshProUGUI>("EventName").text = eventName;
                nodeRefers.CGet<MouseTipDisplayer>("EventEditTips").PresetParam =
                    new string[] { LocalStringManager.GetFormat(3057, eventName) };
                // 双击方便编辑
                eventPointClickBridge.OnDoubleClick = () =>
                {
                    // 跳转到事件编辑器并定位到指定事件
                    var argsBox = EasyPool.Get<ArgumentBox>();
                    argsBox.Set("EventId", nodeData.EventId);
                    UIElement.EventEditor.SetOnInitArgs(argsBox);
                    UIManager.Instance.ChangeToUI(UIElement.EventEditor);
                };
            }
        }

        /// <summary>
        /// 刷新转点显示
        /// </summary>
        /// <param name="nodeData"></param>
        /// <param name="nodeRefers"></param>
        private void RefreshTransferNodeRefer(EditingAdventureTransferNode nodeData, Refers nodeRefers)
        {
            // Same binding as RefreshStartNodeRefer with the transfer colour and transfer menus.
            nodeRefers.UserObject = nodeData;
            nodeRefers.name = nodeData.NodeGuid;
            var nodeTypeImage = nodeRefers.CGet<CImage>("NodeTypeImage");
            nodeTypeImage.color = TransferNodeColor;
            nodeRefers.CGet<TextMeshProUGUI>("NodeDesc").text = nodeData.ToString().ColorReplace();
            nodeRefers.CGet<CImage>("OutLine").gameObject.SetActive(nodeRefers == _selectingRefers);
            var pointClickBridge = nodeRefers.CGet<PointClickBridge>("ClickBridge");
            pointClickBridge.OnLeftClick = () => OnSelectObject(nodeRefers);
            pointClickBridge.OnRightClick = () => OnTransferNodeRightClick(nodeRefers);
            pointClickBridge.OnDoubleClick = () => OnTransferNodeDoubleClick(nodeRefers);
            var dragNode = nodeRefers.CGet<AdventureEditorDragNode>("DragNode");
            dragNode.OnDragBegin = () =>
            {
                _state = PageState.Drag;
                _draggingRefers = nodeRefers;
            };
            dragNode.OnDragMove = () => OnNodeRefersDragMoving(nodeData);
            // Here the map is resized before the snap, and MapPosition is written last, after the
            // attached branches are redrawn from the object's transform.
            dragNode.OnDragEnd = () =>
            {
                _state = PageState.Normal;
                _draggingRefers = null;
                AdjustMapSize();
                FormatNodeToGrid(nodeRefers);
                OnNodeRefersDragMoving(nodeData);
                nodeData.MapPosition = nodeRefers.transform.localPosition;
            };
            nodeData.MapPosition = nodeRefers.transform.localPosition;
            // 显示可能的事件
            var eventPointClickBridge = nodeRefers.CGet<PointClickBridge>("Event");
            if (nodeData.EventId.IsNullOrEmpty()) eventPointClickBridge.gameObject.SetActive(false);
            else
            {
                eventPointClickBridge.gameObject.SetActive(true);
                var eventName =
                    SingletonObject.getInstance<AdventureEventEditorHelper>()
                        .GetEventNameByEventId(nodeData.EventId);
                nodeRefers.CGet<TextMeshProUGUI>("EventName").text = eventName;
                nodeRefers.CGet<MouseTipDisplayer>("EventEditTips").PresetParam =
                    new string[] { LocalStringManager.GetFormat(3057, eventName) };
                // 双击方便编辑
                eventPointClickBridge.OnDoubleClick = () =>
                {
                    // 跳转到事件编辑器并定位到指定事件
                    var argsBox = EasyPool.Get<ArgumentBox>();
                    argsBox.Set("EventId", nodeData.EventId);
                    UIElement.EventEditor.SetOnInitArgs(argsBox);
                    UIManager.Instance.ChangeToUI(UIElement.EventEditor);
                };
            }
        }
        
        /// <summary>
        /// 刷新终点显示
        /// </summary>
        /// <param name="nodeData"></param>
        /// <param name="nodeRefers"></param>
        private void RefreshEndNodeRefer(EditingAdventureEndNode nodeData, Refers nodeRefers)
        {
            // Same binding with the end colour; end nodes have no connect entry in their menu.
            nodeRefers.UserObject = nodeData;
            nodeRefers.name = nodeData.NodeGuid;
            var nodeTypeImage = nodeRefers.CGet<CImage>("NodeTypeImage");
            nodeTypeImage.color = EndNodeColor;
            nodeRefers.CGet<TextMeshProUGUI>("NodeDesc").text = nodeData.ToString().ColorReplace();
            nodeRefers.CGet<CImage>("OutLine").gameObject.SetActive(nodeRefers == _selectingRefers);
            var pointClickBridge = nodeRefers.CGet<PointClickBridge>("ClickBridge");
            pointClickBridge.OnLeftClick = () => OnSelectObject(nodeRefers);
            pointClickBridge.OnRightClick = () => OnEndNodeRightClick(nodeRefers);
            pointClickBridge.OnDoubleClick = () => OnEndNodeDoubleClick(nodeRefers);
            var dragNode = nodeRefers.CGet<AdventureEditorDragNode>("DragNode");
            dragNode.OnDragBegin = () =>
            {
                _state = PageState.Drag;
                _draggingRefers = nodeRefers;
            };
            dragNode.OnDragMove = () => OnNodeRefersDragMoving(nodeData);
            dragNode.OnDragEnd = () =>
            {
                _state = PageState.Normal;
                _draggingRefers = null;
                AdjustMapSize();
                FormatNodeToGrid(nodeRefers);
                OnNodeRefersDragMoving(nodeData);
                nodeData.MapPosition = nodeRefers.transform.localPosition;
            };
            nodeData.MapPosition = nodeRefers.transform.localPosition;
            
            // 显示可能的事件
            var eventPointClickBridge = nodeRefers.CGet<PointClickBridge>("Event");
            if (nodeData.EventId.IsNullOrEmpty()) eventPointClickBridge.gameObject.SetActive(false);
            else
            {
                eventPointClickBridge.gameObject.SetActive(true);
                var eventName =
                    SingletonObject.getInstance<AdventureEventEditorHelper>()
                        .GetEventNameByEventId(nodeData.EventId);
                nodeRefers.CGet<TextMeshProUGUI>("EventName").text = eventName;
                nodeRefers.CGet<MouseTipDisplayer>("EventEditTips").PresetParam =
                    new string[] { LocalStringManager.GetFormat(3057, eventName) };
                // 双击方便编辑
                eventPointClickBridge.OnDoubleClick = () =>
                {
                    // 跳转到事件编辑器并定位到指定事件
                    var argsBox = EasyPool.Get<ArgumentBox>();
                    argsBox.Set("EventId", nodeData.EventId);
                    UIElement.EventEditor.SetOnInitArgs(argsBox);
                    UIManager.Instance.ChangeToUI(UIElement.EventEditor);
                };
            }
        }

        /// <summary>
        /// 刷新分支显示
        /// </summary>
        /// <param name="branchData"></param>
        /// <param name="branchRefers"></param>
        private void RefreshBranch(EditingAdventureBranch branchData, Refers branchRefers)
        {
            // Builds the summary text shared by base and advanced branches: the branch's own text,
            // its length, then red lines for a missing skill or terrain table. If at least one
            // seven-element slot is configured, each null or unconfigured slot gets a yellow line
            // with that element's name; with none configured one red line says so. Example: slots
            // 0 and 3 configured out of 7 give five yellow lines.
            branchRefers.UserObject = branchData;
            // The pooled StringBuilder is cleared before use and handed back once the text has
            // been read from it.
            var sb = EasyPool.Get<StringBuilder>();
            sb.Clear();
            sb.Append(branchData);
            sb.Append("\n");
            sb.AppendFormat("长度: {0}\n", branchData.Length);
            if (branchData.SkillWeights.Count == 0)
                sb.Append("技艺权重未配置\n".SetColor(Color.red));

            if (branchData.TerrainPersonalityWeights.Count == 0)
                sb.Append("地形和对应七元权重未配置\n".SetColor(Color.red));

            if (branchData.PersonalityContentWeights.Any(t => t != null && t.IsConfigured()))
            {
                for (var i = 0; i < branchData.PersonalityContentWeights.Length; ++i)
                    if (branchData.PersonalityContentWeights[i]?.IsConfigured() != true)
                        sb.AppendFormat("{0}对应内容未配置\n".SetColor(Color.yellow), DisplayConfig.Personality.Instance[i].Name);
            }
            else
            {
                sb.Append("七元对应内容未配置\n".SetColor(Color.red));
            }

            branchRefers.CGet<TextMeshProUGUI>("SummaryInfo").text = sb.ToString();
            // 对象池还回
            EasyPool.Free(sb);
        }

        /// <summary>
        /// 刷新基础分支显示
        /// </summary>
        /// <param name="branchData"></param>
        /// <param name="branchRefers"></param>
        private void RefreshBaseBranch(EditingAdventureBaseBranch branchData, Refers branchRefers)
        {
            // Shared text first, then the object is named with BranchGuid and the advanced panel
            // and line are shown only when the branch has an advanced branch.
            RefreshBranch(branchData, branchRefers);
            branchRefers.name = branchData.BranchGuid;
            branchRefers.CGet<Refers>("AdvanceInfoObj").gameObject.SetActive(branchData.HasAdvanceBranch);
            branchRefers.CGet<GameObject>("AdvanceLine").SetActive(branchData.HasAdvanceBranch);
            // 总是更新连线 和 起始节点
            var inNode = _nodeRefersList.Find(e => e.name == branchData.InGuid);
            var outNode = _nodeRefersList.Find(e => e.name == branchData.OutGuid);
            // 更新坐标    
            var newPosition = branchData.MapPosition;
            // With both ends on the map the branch sits at their midpoint, so ends at (0, 0) and
            // (520, 230) put it at (260, 115); otherwise it keeps its stored MapPosition. Either
            // way MapPosition is updated.
            if (null != inNode && null != outNode)
            {
                newPosition = (outNode.transform.localPosition + inNode.transform.localPosition) * 0.5f;
            }

            branchRefers.transform.localPosition = newPosition;
            branchData.MapPosition = newPosition;
            var line = branchRefers.CGet<RectTransform>("Line");
            var self = branchRefers.transform;
            // 如果没有连起始节点则正好连到自身坐标
            var inTrans = inNode ? inNode.transform : self;
            var outTrans = outNode ? outNode.transform : self;
            // 线从入口节点出发指向出口节点
            line.position = inTrans.position;
            var outLocalPos = outTrans.localPosition;
            var inLocalPos = inTrans.localPosition;
            var distance = Vector2.Distance(inLocalPos, outLocalPos);
            line.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, distance);
            line.right = outLocalPos - inLocalPos;

            // 按键
            var clickBridge = branchRefers.CGet<PointClickBridge>("InfoObj");
            clickBridge.OnLeftClick = () => OnSelectObject(branchRefers);
            clickBridge.OnRightClick = () => OnBaseBranchRightClick(branchRefers);
            clickBridge.OnDoubleClick = () => OnBaseBranchDoubleClick(branchRefers);
        }

        /// <summary>
        /// 刷新进阶分支显示
        /// </summary>
        /// <param name="branchData"></param>
        /// <param name="branchRefers"></param>
        private void RefreshAdvanceBranch(EditingAdventureAdvanceBranch branchData, Refers branchRefers)
        {
            // branchRefers is the AdvanceInfoObj child of the base branch object, so an advanced
            // branch has no GUID name of its own and is reached through its owner.
            RefreshBranch(branchData, branchRefers);
            branchRefers.UserObject = branchData;
            // 按键
            var clickBridge = branchRefers.CGet<PointClickBridge>("AdvanceInfoObj");
            clickBridge.OnLeftClick = () => OnSelectObject(branchRefers);
            clickBridge.OnRightClick = () => OnAdvanceBranchRightClick(branchRefers);
            clickBridge.OnDoubleClick = () => OnAdvanceBranchDoubleClick(branchRefers);
        }

        #endregion

        #region 交互行为

        /// <summary>
        /// 取消对对象的选中
        /// </summary>
        private void CancelSelect()
        {
            // Clears the selection and its outline; with nothing selected nothing happens.
            if (null != _selectingRefers)
            {
                _selectingRefers.CGet<CImage>("OutLine").gameObject.SetActive(false);
                _selectingRefers = null;
            }
        }

        /// <summary>
        /// 当某个对象被选中的时候
        /// </summary>
        /// <param name="newSelectRefers">被选中的对象</param>
        private void OnSelectObject(Refers newSelectRefers)
        {
            // In Link a click acts only on a highlighted node, marked with UserInt 1 by the OnTry
            // methods; any other click is swallowed and the selection stays as it was.
            if (_state == PageState.Link)
            {
                // 这里期望产生的行为是连线
                if (null != _selectingRefers && newSelectRefers.UserObject is EditingAdventureNode nodeTo
                                             && 1 == newSelectRefers.UserInt)
                {
                    // 这里只能连基础分支
                    if (_selectingRefers.UserObject is EditingAdventureNode nodeFrom)
                    {
                        LinkNode(nodeFrom, nodeTo);
                    }
                    else if (_reConnectingBranchData != null)
                    {
                        EditingAdventureNode inNode = null;
                        EditingAdventureNode outNode = null;
                        // 有两种情况一种是连到起点，一种是连到终点
                        if (_reConnectBranchIn)
                        {
                            if (!string.IsNullOrEmpty(_reConnectingBranchData.OutGuid))
                            {
                                var outRefers =
                                    _nodeRefersList.Find(e => e.name == _reConnectingBranchData.OutGuid);
                                if (null != outRefers) outNode = outRefers.UserObject as EditingAdventureNode;
                            }

                            LinkNode(nodeTo, outNode);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(_reConnectingBranchData.InGuid))
                            {
                                var inRefers = _nodeRefersList.Find(e => e.name == _reConnectingBranchData.InGuid);
                                if (null != inRefers) inNode = inRefers.UserObject as EditingAdventureNode;
                            }
                            
                            LinkNode(inNode, nodeTo);
                        }
                    }

                    // Link mode ends after any accepted click, even if neither case above applied.
                    ExitLinkState();
                }

                return;
            }

            // In Normal the clicked object is drawn above its siblings; clicking the object
            // already selected does only that.
            newSelectRefers.transform.SetAsLastSibling();
            if (newSelectRefers == _selectingRefers) return;
            if (null != _selectingRefers) _selectingRefers.CGet<CImage>("OutLine").gameObject.SetActive(false);
            _selectingRefers = newSelectRefers;
            var image = _selectingRefers.CGet<CImage>("OutLine");
            // The selection outline uses NormalOutLine; the OnTry methods recolour candidate
            // outlines with LinkOutLine.
            image.color = NormalOutLine;
            image.gameObject.SetActive(true);
        }

        /// <summary>
        /// 编辑起始节点
        /// </summary>
        /// <param name="nodeRefers"></param>
        private void OnEditStartNode(Refers nodeRefers)
        {
            // Opens the shared edit panel on this object and sets the node editor's hide callback
            // to redraw the node and its dropdown. The callback is assigned, so the last editor
            // opened replaces it.
            MapElementEditPanel.Instance.ShowEdit(nodeRefers);
            AdventureNodeEditor.Instance.OnHideStart = () =>
            {
                RefreshStartNodeRefer(nodeRefers.UserObject as EditingAdventureStartNode, nodeRefers);
                UpdateStartNodesDropdown();
            };
        }

        /// <summary>
        /// 编辑转换节点
        /// </summary>
        /// <param name="nodeRefers"></param>
        private void OnEditTransferNode(Refers nodeRefers)
        {
            // Same as OnEditStartNode, redrawing a transfer node and its dropdown.
            MapElementEditPanel.Instance.ShowEdit(nodeRefers);
            AdventureNodeEditor.Instance.OnHideStart = () =>
            {
                RefreshTransferNodeRefer(nodeRefers.UserObject as EditingAdventureTransferNode, nodeRefers);
                UpdateTransferNodeDropdown();
            };
        }
        
        /// <summary>
        /// 编辑终点节点
        /// </summary>
        /// <param name="nodeRefers"></param>
        private void OnEditEndNode(Refers nodeRefers)
        {
            // Same as OnEditStartNode, redrawing an end node and its dropdown.
            MapElementEditPanel.Instance.ShowEdit(nodeRefers);
            AdventureNodeEditor.Instance.OnHideStart = () =>
            {
                RefreshEndNodeRefer(nodeRefers.UserObject as EditingAdventureEndNode, nodeRefers);
                UpdateEndNodeDropdown();
            };
        }

        /// <summary>
        /// 编辑基础分支
        /// </summary>
        /// <param name="branchRefers"></param>
        private void OnEditBaseBranch(Refers branchRefers)
        {
            // The advanced-branch flag is captured before editing; when the editor hides, a change
            // in that flag creates or removes the advanced branch to match.
            var branchData = branchRefers.UserObject as EditingAdventureBaseBranch;
            var advanceBranchState = branchData.HasAdvanceBranch;
            MapElementEditPanel.Instance.ShowEdit(branchRefers);
            AdventureBranchEditor.Instance.OnHideStart = () =>
            {
                RefreshBaseBranch(branchRefers.UserObject as EditingAdventureBaseBranch, branchRefers);
                // 进阶分支是否被新建或删除
                if (advanceBranchState != branchData.HasAdvanceBranch)
                {
                    if (branchData.HasAdvanceBranch) CreateAdvanceBranch(branchData.BranchGuid);
                    else OnDeleteAdvanceBranch(branchData.BranchGuid);
                }

                UpdateBranchDropdown();
            };
        }

        /// <summary>
        /// 编辑进阶分支
        /// </summary>
        /// <param name="branchRefers"></param>
        private void OnEditAdvanceBranch(Refers branchRefers)
        {
            // Only the advanced branch's summary and handlers are redrawn when the editor hides.
            MapElementEditPanel.Instance.ShowEdit(branchRefers);
            AdventureBranchEditor.Instance.OnHideStart = () =>
            {
                RefreshAdvanceBranch(branchRefers.UserObject as EditingAdventureAdvanceBranch, branchRefers);
            };
        }

        /// <summary>
        /// 删除奇遇节点
        /// </summary>
        /// <param name="nodeData">奇遇节点数据</param>
        private void OnDeleteNode(EditingAdventureNode nodeData)
        {
            // Nothing changes until Yes is chosen in the confirm dialog.
            var dialogCmd = new DialogCmd
            {
                Title = LocalStringManager.Get(2338),
                Content = LocalStringManager.GetFormat(3035, nodeData.Name),
                ContentType = 3,
                Yes = () =>
                {
                    // 删掉自己
                    var refers = _nodeRefersList.Find(e => e.name == nodeData.NodeGuid);
                    if (refers != null)
                    {
                        // The object is renamed to the pool key and unbound before release, so a
                        // later lookup by this node's GUID cannot hit it.
                        refers.name = NodePrefabKey;
                        refers.UserObject = null;
                        PoolManager.Destroy(NodePrefabKey, refers.gameObject);
                        _nodeRefersList.Remove(refers);
                    }

                    // 数据移除
                    switch (nodeData)
                    {
                        case EditingAdventureStartNode node:
                            Data.StartNodes.Remove(node);
                            break;
                        case EditingAdventureTransferNode anotherNode:
                            Data.TransferNodes.Remove(anotherNode);
                            break;
                        case EditingAdventureEndNode endNode:
                            Data.EndNodes.Remove(endNode);
                            break;
                    }

                    // 断开
                    OnNodeRefersDragMoving(nodeData);
                    // The attached branches were just redrawn with this node off the map, so that
                    // end now sits at the branch. Their GUIDs are then cleared, leaving them in
                    // Data with an empty end that the reconnect menu can fill.
                    for (var i = 0; i < Data.BaseBranches?.Count; ++i)
                    {
                        if (Data.BaseBranches[i].InGuid == nodeData.NodeGuid)
                            Data.BaseBranches[i].InGuid = string.Empty;
                        if (Data.BaseBranches[i].OutGuid == nodeData.NodeGuid)
                            Data.BaseBranches[i].OutGuid = string.Empty;
                    }

                    Data.SetDirty(true);
                    // The dropdown of the deleted node's kind is rebuilt; the default arm covers
                    // end nodes.
                    switch (nodeData)
                    {
                        // 更新
                        case EditingAdventureStartNode _:
                            UpdateStartNodesDropdown();
                            break;
                        case EditingAdventureTransferNode _:
                            UpdateTransferNodeDropdown();
                            break;
                        default:
                            UpdateEndNodeDropdown();
                            break;
                    }
                }
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }

        /// <summary>
        /// 删除基础分支
        /// </summary>
        /// <param name="branchData">分支数据</param>
        private void OnDeleteBaseBranch(EditingAdventureBaseBranch branchData)
        {
            // Nothing changes until Yes; the data is removed only when the branch's object is
            // found on the map.
            var dialogCmd = new DialogCmd
            {
                Title = LocalStringManager.Get(2338),
                Content = LocalStringManager.GetFormat(3038, branchData.Name),
                ContentType = 3,
                Yes = () =>
                {
                    // 删掉自己
                    var refers = _branchRefersList.Find(e => e.name == branchData.BranchGuid);
                    if (null != refers)
                    {
                        // Unbound and renamed before release, as in OnDeleteNode, so GUID lookups
                        // cannot find it afterwards.
                        refers.name = BranchPrefabKey;
                        refers.UserObject = null;
                        _branchRefersList.Remove(refers);
                        PoolManager.Destroy(BranchPrefabKey, refers.gameObject);
                        // 数据移除
                        Data.BaseBranches.Remove(branchData);
                        // 更新
                        UpdateBranchDropdown();
                    }
                }
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }

        /// <summary>
        /// 删除附加分支
        /// </summary>
        /// <param name="baseBranchGuid">分支数据</param>
        private void OnDeleteAdvanceBranch(string baseBranchGuid)
        {
            // Clears the flag, removes the first advanced branch whose BelongBranchGuid matches,
            // and hides the advanced panel and line on the owner's object.
            var baseBranch =
                Data.BaseBranches?.Find(e => e.BranchGuid == baseBranchGuid) as EditingAdventureBaseBranch;
            var refers = _branchRefersList.Find(e => e.name == baseBranchGuid);
            if (baseBranch == null || null == refers) return;
            baseBranch.HasAdvanceBranch = false;
            for (var i = 0; i < Data.AdvancedBranches.Count; ++i)
            {
                if (Data.AdvancedBranches[i].BelongBranchGuid == baseBranch.BranchGuid)
                {
                    Data.AdvancedBranches.RemoveAt(i);
                    break;
                }
            }

            refers.CGet<Refers>("AdvanceInfoObj").gameObject.SetActive(false);
            refers.CGet<GameObject>("AdvanceLine").SetActive(false);
        }

        /// <summary>
        /// 当节点被拖动的时候刷新与之相连的对象
        /// <param name="nodeData">节点数据</param>
        /// </summary>
        private void OnNodeRefersDragMoving(EditingAdventureNode nodeData)
        {
            // Redraws each base branch with either end at this node, so lines follow during a drag
            // and after release.
            var branches = _branchRefersList.FindAll(e =>
            {
                if (e.UserObject is EditingAdventureBaseBranch baseBranchData)
                {
                    if (baseBranchData.InGuid == nodeData.NodeGuid ||
                        baseBranchData.OutGuid == nodeData.NodeGuid) return true;
                }

                return false;
            });
            branches.ForEach(e =>
            {
                RefreshBaseBranch(e.UserObject as EditingAdventureBaseBranch, e);
            });
        }

        /// <summary>
        /// 更新连线箭头的显示
        /// 鼠标跟随
        /// </summary>
        private void UpdateLinkArrow()
        {
            // Called each frame in Link: the line starts at the selected object and stretches to
            // the mouse, converted from screen to UI-camera world to BranchRoot local space.
            var line = CGet<RectTransform>("LinkLine");
            var parent = CGet<RectTransform>("BranchRoot");
            var start = _selectingRefers.GetComponent<RectTransform>();
            line.position = start.position;
            var inputPos = (Vector2)Input.mousePosition;
            inputPos = (Vector2)UIManager.Instance.UiCamera.ScreenToWorldPoint(
                (Vector3)inputPos);
            inputPos = (Vector2)parent.InverseTransformPoint((Vector3)inputPos);
            var distance = Vector2.Distance(parent.InverseTransformPoint(start.position), inputPos);
            line.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, distance);
            line.right = inputPos - start.anchoredPosition;
        }

        /// <summary>
        /// 退出连线模式
        /// </summary>
        private void ExitLinkState()
        {
            // 将场景上的对象恢复
            _nodeRefersList.ForEach(e =>
            {
                // Hides candidate outlines but keeps the selected object's, clears each UserInt
                // mark so old candidates stop accepting clicks, hides the line, drops any
                // reconnect and returns to Normal.
                if (!_selectingRefers.Equals(e)) e.CGet<CImage>("OutLine").gameObject.SetActive(false);
                e.UserInt = 0;
            });
            CGet<RectTransform>("LinkLine").gameObject.SetActive(false);

            _reConnectingBranchData = null;
            _state = PageState.Normal;
        }

        /// <summary>
        /// 一个起点是否有可连接的终点
        /// </summary>
        /// <param name="nodeData">起点数据</param>
        private bool StartNodeHasConnectTarget(EditingAdventureStartNode nodeData)
        {
            // False when there is no transfer or end node to aim at, or when this start already
            // begins a branch, so the connect entry is offered only for a start node that begins
            // none.
            if ((Data.TransferNodes == null || Data.TransferNodes.Count <= 0) &&
                (Data.EndNodes == null || Data.EndNodes.Count <= 0))
                return false;

            // 已经连出分支的起点不能再连
            for (var i = 0; i < Data.BaseBranches?.Count; i++)
            {
                if (Data.BaseBranches[i].InGuid == nodeData.NodeGuid) return false;
            }

            return true;
        }

        /// <summary>
        /// 一个转点是否有可连接的终点
        /// </summary>
        /// <param name="nodeData">转点数据</param>
        private bool TransferNodeHasConnectTarget(EditingAdventureTransferNode nodeData)
        {
            // Collects the nodes this transfer already points at plus itself, then returns true if
            // any transfer or end node is outside that set. Example: transfers T1 and T2, end E,
            // branch T1→E; checked for T1 the set is {E, T1}, T2 is free, so true.
            if (Data.TransferNodes.Count <= 0 && Data.EndNodes.Count <= 0) return false;

            // 目标不能是已经连接过的转点和自己
            var hasConnectedTransfer = new List<string>();
            for (var i = 0; i < Data.BaseBranches?.Count; i++)
            {
                var tmpData = Data.BaseBranches[i];
                if (tmpData.InGuid == nodeData.NodeGuid && !string.IsNullOrEmpty(tmpData.OutGuid))
                {
                    hasConnectedTransfer.Add(tmpData.OutGuid);
                }
            }

            hasConnectedTransfer.Add(nodeData.NodeGuid);
            for (var i = 0; i < Data.TransferNodes?.Count; ++i)
            {
                if (!hasConnectedTransfer.Contains(Data.TransferNodes[i].NodeGuid)) return true;
            }

            for (var i = 0; i < Data.EndNodes?.Count; ++i)
            {
                if (!hasConnectedTransfer.Contains(Data.EndNodes[i].NodeGuid)) return true;
            }

            return false;
        }

        /// <summary>
        /// 一个分支的入口是否有可重连的目标
        /// </summary>
        /// <param name="branchData">分支数据</param>
        private bool BaseBranchHasReConnectInTarget(EditingAdventureBaseBranch branchData)
        {
            // True if any start node could still begin a branch, or any transfer node is joined to
            // neither end of this branch.
            var hasConnectedStart = Data.StartNodes?.FindAll(StartNodeHasConnectTarget);
            if (hasConnectedStart?.Count > 0) return true;

            for (var i = 0; i < Data.TransferNodes?.Count; ++i)
            {
                if (!HasConnected(branchData.OutGuid, Data.TransferNodes[i].NodeGuid) &&
                    !HasConnected(branchData.InGuid, Data.TransferNodes[i].NodeGuid)) return true;
            }

            return false;
        }

        /// <summary>
        /// 一个分支的出口是否有可重连的目标
        /// </summary>
        /// <param name="branchData">分支数据</param>
        private bool BaseBranchHasReConnectOutTarget(EditingAdventureBaseBranch branchData)
        {
            // True if a transfer or end node is neither the in end nor already joined to it. With
            // no in end HasConnected returns false, so any such node counts.
            var startGuid = branchData.InGuid;
            for (var i = 0; i < Data.TransferNodes?.Count; ++i)
            {
                if (!HasConnected(startGuid, Data.TransferNodes[i].NodeGuid)) return true;
            }

            for (var i = 0; i < Data.EndNodes?.Count; ++i)
            {
                if (!HasConnected(startGuid, Data.EndNodes[i].NodeGuid)) return true;
            }

            return false;
        }

        /// <summary>
        /// 尝试起点联动
        /// </summary>
        /// <param name="nodeData">起点数据</param>
        private void OnTryStartNodeConnect(EditingAdventureStartNode nodeData)
        {
            // Candidates are the non-start nodes not already the target of a branch from this
            // start; each gets the link outline and UserInt 1, which OnSelectObject requires
            // before linking.
            if (!Data.StartNodes.Contains(nodeData)) return;
            // 过滤掉所有起点
            // 过滤掉已经和该起点连接的节点
            var branchFrom = new List<EditingAdventureBaseBranch>();
            if (Data.BaseBranches != null)
                branchFrom.AddRange(Data.BaseBranches.FindAll(e => e.InGuid == nodeData.NodeGuid));
            _nodeRefersList.ForEach(e =>
            {
                if (e.UserObject is EditingAdventureStartNode) return;
                var current = e.UserObject as EditingAdventureNode;
                foreach (var branch in branchFrom)
                {
                    if (branch.OutGuid == current?.NodeGuid) return;
                }

                var image = e.CGet<CImage>("OutLine");
                image.color = LinkOutLine;
                image.gameObject.SetActive(true);
                // 设置高亮选项
                e.UserInt = 1;
            });

            _state = PageState.Link;
            CGet<RectTransform>("LinkLine").gameObject.SetActive(true);
        }

        /// <summary>
        /// 尝试转点联动
        /// </summary>
        /// <param name="nodeData">转点数据</param>
        private void OnTryTransferNodeConnect(EditingAdventureTransferNode nodeData)
        {
            // Objects are compared by name against the GUIDs of the branches touching this
            // transfer, since each node object carries its node GUID as name.
            if (!Data.TransferNodes.Contains(nodeData)) return;
            // 初步过滤掉部分节点
            // 过滤掉本身  转点作为分支的目标点不能选本身作为目标
            // 过滤掉自己的终点 不允许直接回环
            // 过滤掉自己的起点 不允许直接回环
            var branchFrom = new List<EditingAdventureBaseBranch>();
            if (Data.BaseBranches != null)
                branchFrom.AddRange(Data.BaseBranches.FindAll(e => e.InGuid == nodeData.NodeGuid || e.OutGuid == nodeData.NodeGuid));
            _nodeRefersList.ForEach(e =>
            {
                if (e.UserObject is EditingAdventureStartNode || e.UserObject.Equals(nodeData)) return;
                foreach (var branch in branchFrom)
                {
                    if (branch.OutGuid == e.name || branch.InGuid == e.name) return;
                }

                var image = e.CGet<CImage>("OutLine");
                image.color = LinkOutLine;
                image.gameObject.SetActive(true);
                // 设置高亮选项
                e.UserInt = 1;
            });

            _state = PageState.Link;
            CGet<RectTransform>("LinkLine").gameObject.SetActive(true);
        }

        /// <summary>
        /// 尝试重连分支
        /// </summary>
        /// <param name="branchData">分支数据</param>
        /// <param name="reConnectIn">重连入口点</param>
        private void OnTryBaseBranchReConnect(EditingAdventureBaseBranch branchData, bool reConnectIn)
        {
            if (branchData == null || !Data.BaseBranches.Contains(branchData)) return;
            // Marks candidates for moving one end of an existing branch; its own two ends are
            // skipped. The branch and direction are then stored for OnSelectObject, which keeps
            // the other end.
            for (var i = 0; i < _nodeRefersList.Count; ++i)
            {
                var refers = _nodeRefersList[i];
                // 如果目标是分支自身的两端
                if (branchData.OutGuid == refers.name || branchData.InGuid == refers.name) continue;
                // 重连出口点时不能连起点，也不能连已和入口相连的节点
                if (!reConnectIn)
                {
                    if (refers.UserObject is EditingAdventureStartNode) continue;
                    if (HasConnected(branchData.InGuid, refers.name)) continue;
                }

                // 重连入口点时不能连终点，也不能连已和出口相连的节点
                if (reConnectIn)
                {
                    if (refers.UserObject is EditingAdventureEndNode) continue;
                    if (HasConnected(branchData.OutGuid, refers.name)) continue;
                }

                var image = refers.CGet<CImage>("OutLine");
                image.color = LinkOutLine;
                image.gameObject.SetActive(true);
                // 设置高亮选项
                refers.UserInt = 1;
            }

            _reConnectBranchIn = reConnectIn;
            _reConnectingBranchData = branchData;
            _state = PageState.Link;
            CGet<RectTransform>("LinkLine").gameObject.SetActive(true);
        }

        /// <summary>
        /// 判断节点是否连接了某个节点
        /// </summary>
        /// <param name="guidA">A的GUID</param>
        /// <param name="guidB">B的GUID</param>
        /// <returns>是否连通</returns>
        private bool HasConnected(string guidA, string guidB)
        {
            // Undirected test over base branches: true if a branch joins the two GUIDs either way
            // round or if both name the same node, false when either is empty. Example: with only
            // A→B, HasConnected(B, A) is true and HasConnected(A, C) is false.
            if (string.IsNullOrEmpty(guidA) || string.IsNullOrEmpty(guidB)) return false;
            if (guidA == guidB) return true;
            for (var i = 0; i < Data.BaseBranches?.Count; ++i)
            {
                var branch = Data.BaseBranches[i];
                if (branch.InGuid == guidA && branch.OutGuid == guidB) return true;
                if (branch.OutGuid == guidA && branch.InGuid == guidB) return true;
            }

            return false;
        }

        #endregion

        #region 右键菜单

        /// <summary>
        /// 起点右键菜单
        /// </summary>
        /// <param name="nodeRefers">起点所对应的Refers</param>
        private void OnStartNodeRightClick(Refers nodeRefers)
        {
            // Selects first so the menu acts on this node; in Link state this call may complete a
            // link instead, and the menu still opens.
            OnSelectObject(nodeRefers);
            if (!(nodeRefers.UserObject is EditingAdventureStartNode nodeData)) return;
            // Menu entries: edit, connect, delete; the connect entry's third argument is computed
            // now from StartNodeHasConnectTarget.
            var buttons = new List<SheetButtonInfo>
            {
                new SheetButtonInfo(LocalStringManager.Get(3029), () => OnEditStartNode(nodeRefers)),
                new SheetButtonInfo(LocalStringManager.Get(3031), () => OnTryStartNodeConnect(nodeData),
                    StartNodeHasConnectTarget(nodeData)),
                new SheetButtonInfo(LocalStringManager.Get(3030), () => OnDeleteNode(nodeData))
            };
            var arg = EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", buttons);
            UIElement.ButtonSheet.SetOnInitArgs(arg);
            UIManager.Instance.ShowUI(UIElement.ButtonSheet);
        }

        /// <summary>
        /// 转点右键菜单
        /// </summary>
        /// <param name="nodeRefers">转点所对应的Refers</param>
        private void OnTransferNodeRightClick(Refers nodeRefers)
        {
            // Same pattern as the start-node menu, with the connect entry gated by
            // TransferNodeHasConnectTarget.
            OnSelectObject(nodeRefers);
            if (!(nodeRefers.UserObject is EditingAdventureTransferNode nodeData)) return;
            var buttons = new List<SheetButtonInfo>
            {
                new SheetButtonInfo(LocalStringManager.Get(3029), () => OnEditTransferNode(nodeRefers)),
                new SheetButtonInfo(LocalStringManager.Get(3031), () => OnTryTransferNodeConnect(nodeData),
                    TransferNodeHasConnectTarget(nodeData)),
                new SheetButtonInfo(LocalStringManager.Get(3030), () => OnDeleteNode(nodeData))
            };
            var arg = EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", buttons);
            UIElement.ButtonSheet.SetOnInitArgs(arg);
            UIManager.Instance.ShowUI(UIElement.ButtonSheet);
        }

        /// <summary>
        /// 终点右键菜单
        /// </summary>
        /// <param name="nodeRefers">终点所对应的Refers</param>
        private void OnEndNodeRightClick(Refers nodeRefers)
        {
            // End nodes get edit and delete only.
            OnSelectObject(nodeRefers);
            if (!(nodeRefers.UserObject is EditingAdventureEndNode nodeData)) return;
            var buttons = new List<SheetButtonInfo>
            {
                new SheetButtonInfo(LocalStringManager.Get(3029), () => OnEditEndNode(nodeRefers)),
                new SheetButtonInfo(LocalStringManager.Get(3030), () => OnDeleteNode(nodeData))
            };
            var arg = EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", buttons);
            UIElement.ButtonSheet.SetOnInitArgs(arg);
            UIManager.Instance.ShowUI(UIElement.ButtonSheet);
        }

        /// <summary>
        /// 基础分支右键菜单
        /// </summary>
        /// <param name="branchRefers">基础分支所对应的Refers</param>
        private void OnBaseBranchRightClick(Refers branchRefers)
        {
            OnSelectObject(branchRefers);
            if (!(branchRefers.UserObject is EditingAdventureBaseBranch branchData)) return;
            // Copy keeps the branch in _copiedBranchData; paste clones it into this branch and
            // redraws it, and its third argument is true only when something is copied and it is a
            // different branch. The reconnect entries pass whether a valid target exists.
            var buttons = new List<SheetButtonInfo>
            {
                new SheetButtonInfo(LocalStringManager.Get(3036), () => OnEditBaseBranch(branchRefers)),
                new SheetButtonInfo(LocalStringManager.Get(3066), () => _copiedBranchData = branchData),
                new SheetButtonInfo(LocalStringManager.Get(3067), () =>
                    {
                        _copiedBranchData?.CloneTo(branchData);
                        RefreshBaseBranch(branchData, branchRefers);
                    },
                    _copiedBranchData is not null && _copiedBranchData.BranchGuid != branchData.BranchGuid),
                new SheetButtonInfo(LocalStringManager.Get(3032), () => OnTryBaseBranchReConnect(branchData, true),
                    BaseBranchHasReConnectInTarget(branchData)),
                new SheetButtonInfo(LocalStringManager.Get(3033), () => OnTryBaseBranchReConnect(branchData, false),
                    BaseBranchHasReConnectOutTarget(branchData)),
                new SheetButtonInfo(LocalStringManager.Get(3037), () => OnDeleteBaseBranch(branchData))
            };
            var arg = EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", buttons);
            UIElement.ButtonSheet.SetOnInitArgs(arg);
            UIManager.Instance.ShowUI(UIElement.ButtonSheet);
        }

        /// <summary>
        /// 附加分支右键菜单
        /// </summary>
        /// <param name="branchRefers">附加分支所对应的Refers</param>
        private void OnAdvanceBranchRightClick(Refers branchRefers)
        {
            // Delete goes through the owner's GUID, since an advanced branch is tied to its base
            // branch.
            OnSelectObject(branchRefers);
            if (!(branchRefers.UserObject is EditingAdventureAdvanceBranch branchData)) return;
            var buttons = new List<SheetButtonInfo>
            {
                new SheetButtonInfo(LocalStringManager.Get(3036), () => OnEditAdvanceBranch(branchRefers)),
                new SheetButtonInfo(LocalStringManager.Get(3037), () => OnDeleteAdvanceBranch(branchData.BelongBranchGuid))
            };

            var arg = EasyPool.Get<ArgumentBox>().SetObject("ButtonInfos", buttons);
            UIElement.ButtonSheet.SetOnInitArgs(arg);
            UIManager.Instance.ShowUI(UIElement.ButtonSheet);
        }

        /// <summary>
        /// 起点双击
        /// </summary>
        /// <param name="nodeRefers">起点所对应的Refers</param>
        private void OnStartNodeDoubleClick(Refers nodeRefers)
        {
            // Double-click does the same as the menu's edit entry.
            OnEditStartNode(nodeRefers);
        }

        /// <summary>
        /// 转点双击
        /// </summary>
        /// <param name="nodeRefers">转点所对应的Refers</param>
        private void OnTransferNodeDoubleClick(Refers nodeRefers)
        {
            OnEditTransferNode(nodeRefers);
        }

        /// <summary>
        /// 终点双击
        /// </summary>
        /// <param name="nodeRefers">终点所对应的Refers</param>
        private void OnEndNodeDoubleClick(Refers nodeRefers)
        {
            OnEditEndNode(nodeRefers);
        }

        /// <summary>
        /// 基础分支双击
        /// </summary>
        /// <param name="branchRefers">基础分支所对应的Refers</param>
        private void OnBaseBranchDoubleClick(Refers branchRefers)
        {
            OnEditBaseBranch(branchRefers);
        }

        /// <summary>
        /// 附加分支双击
        /// </summary>
        /// <param name="branchRefers">附加分支所对应的Refers</param>
        private void OnAdvanceBranchDoubleClick(Refers branchRefers)
        {
            OnEditAdvanceBranch(branchRefers);
        }

        #endregion

        #region 地图调整

        /// <summary>
        /// 格式化节点位置为对齐网格
        /// </summary>
        private void FormatNodeToGrid(Refers nodeRefers)
        {
            // Snaps a node to the staggered grid RefreshGrid draws: rows 230 apart, columns 260
            // apart, even rows shifted 130. It takes the truncated row and column of the position,
            // tries nearby rows and columns, and keeps the closest point. Example: (300, 250)
            // starts at row 1, column 1 and ends at (260, 230), 44.7 away.
            if (null == nodeRefers) return;
            var trans = nodeRefers.transform;
            var localPos = trans.localPosition;
            // 计算当前所在的行列索引
            var heightIndex = (int)(localPos.y / 230);
            var widthIndex = (int)(localPos.x / 260);
            // The even-row shift follows the sign of x, so it is -130 for negative x; with columns
            // 260 apart that lands on the same points as RefreshGrid's +130 cells. Unity's
            // Mathf.Sign gives 1 for zero.
            var sign = Mathf.Sign(localPos.x);
            var newX = 0;
            var newY = 0;
            var distance = float.MaxValue;
            // 偶数行横轴偏移130，在附近的格子中找出距离最近的位置
            for (var high = heightIndex - 2; high < heightIndex + 2; ++high)
            {
                for (var width = widthIndex - 2; width < widthIndex + 2; ++width)
                {
                    newX = width * 260;
                    newY = high * 230;
                    // C# % keeps the sign, so odd negative rows give -1 and still count as odd.
                    if (high % 2 == 0) newX += (int)sign * 130;

                    var tmpDistance = Vector2.Distance(localPos, new Vector2(newX, newY));
                    if (distance > tmpDistance)
                    {
                        distance = tmpDistance;
                        heightIndex = high;
                        widthIndex = width;
                    }
                }
            }

            newY = heightIndex * 230;
            newX = widthIndex * 260;
            if (heightIndex % 2 == 0) newX += (int)sign * 130;

            localPos.x = newX;
            localPos.y = newY;
            trans.localPosition = localPos;
        }

        /// <summary>
        /// 方向
        /// </summary>
        private enum Direction
        {
            Left,
            Right,
            Up,
            Down
        }

        /// <summary>
        /// 判断该窗口是否应该处理
        /// </summary>
        /// <param name="screenPos"></param>
        /// <returns></returns>
        private bool MapNeedHandle(Vector2 screenPos)
        {
            // True when the point lies in the outer band on any side; on 1920×1080 that is x below
            // 288 or above 1632, or y below 162 or above 918.
            return screenPos.x < _screenEdgeWidth || screenPos.y < _screenEdgeHeight ||
                   screenPos.x > Screen.width - _screenEdgeWidth || screenPos.y > Screen.height - _screenEdgeHeight;
        }

        /// <summary>
        /// 当前鼠标所在的方向是否还能移动地图
        /// </summary>
        /// <param name="direction"></param>
        /// <returns>是否还能移动</returns>
        private bool CanMapMoveAlongDirection(Direction direction)
        {
            // Finds the node farthest toward the direction, ignoring the dragged one; the first
            // other node seeds the search. In Link the map keeps moving while that node is still
            // in the edge band; in Drag while the dragged node is less than 1000 units beyond it.
            // Example left: dragged at x -1500, leftmost other at -200 gives 1300, so it stops.
            if (_state == PageState.Drag && null == _draggingRefers) return false;
            // 找到方向上离最近的一个节点的位置
            Refers nearestPointRefers = null;
            for (var i = 0; i < _nodeRefersList.Count; i++)
            {
                // 不作评判
                if (_nodeRefersList[i].Equals(_draggingRefers)) continue;
                if (null == nearestPointRefers)
                {
                    nearestPointRefers = _nodeRefersList[i];
                    continue;
                }

                // 如果比当前的点更靠近这个方向
                if (direction == Direction.Left &&
                    _nodeRefersList[i].transform.localPosition.x < nearestPointRefers.transform.localPosition.x)
                    nearestPointRefers = _nodeRefersList[i];
                else if (direction == Direction.Right &&
                         _nodeRefersList[i].transform.localPosition.x > nearestPointRefers.transform.localPosition.x)
                    nearestPointRefers = _nodeRefersList[i];
                else if (direction == Direction.Up &&
                         _nodeRefersList[i].transform.localPosition.y > nearestPointRefers.transform.localPosition.y)
                    nearestPointRefers = _nodeRefersList[i];
                else if (direction == Direction.Down &&
                         _nodeRefersList[i].transform.localPosition.y < nearestPointRefers.transform.localPosition.y)
                    nearestPointRefers = _nodeRefersList[i];
            }

            // 不满足条件则不移动
            if (null == nearestPointRefers) return false;
            // The screen position is used only by the Link branches below.
            var screenPos = (Vector2)UIManager.Instance.UiCamera.WorldToScreenPoint(nearestPointRefers.transform
                .position);
            if (direction == Direction.Left)
            {
                if (_state == PageState.Link) return screenPos.x < _screenEdgeWidth;
                return nearestPointRefers.transform.localPosition.x - _draggingRefers.transform.localPosition.x <
                       1000;
            }

            if (direction == Direction.Right)
            {
                if (_state == PageState.Link) return screenPos.x > Screen.width - _screenEdgeWidth;
                return _draggingRefers.transform.localPosition.x - nearestPointRefers.transform.localPosition.x <
                       1000;
            }

            if (direction == Direction.Down)
            {
                if (_state == PageState.Link) return screenPos.y < _screenEdgeHeight;
                return nearestPointRefers.transform.localPosition.y - _draggingRefers.transform.localPosition.y <
                       1000;
            }

            if (direction == Direction.Up)
            {
                if (_state == PageState.Link) return screenPos.y > Screen.height - _screenEdgeHeight;
                return _draggingRefers.transform.localPosition.y - nearestPointRefers.transform.localPosition.y <
                       1000;
            }

            return false;
        }

        /// <summary>
        /// 给定一个移动方向，获取这个方向上的移动速度
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        private float GetMapMoveSpeed(RectTransform.Axis axis)
        {
            // Speed per frame is MapRoot's length on that axis times its x scale times
            // MapMoveRate, clamped. Example: width 4000, scale 0.5, rate 0.01 give 20, then kept
            // between MapMoveSpeedMin and MapMoveSpeedMax; the x scale serves both axes.
            var mapRoot = CGet<RectTransform>("MapRoot");
            var globalScale = mapRoot.transform.localScale.x;
            var axisLength = axis == RectTransform.Axis.Horizontal ? mapRoot.rect.width : mapRoot.rect.height;
            // 根据地图尺寸定动态速度
            return Mathf.Clamp(axisLength * globalScale * MapMoveRate, MapMoveSpeedMin, MapMoveSpeedMax);
        }

        /// <summary>
        /// 自动计算地图移动
        /// </summary>
        /// <param name="screenPos"></param>
        private void AutoMoveMap(Vector2 screenPos)
        {
            // 如果鼠标靠近了画布边缘，而且可以移动
            var mapMoveLeft = screenPos.x < _screenEdgeWidth && CanMapMoveAlongDirection(Direction.Left);
            var mapMoveRight = screenPos.x > Screen.width - _screenEdgeWidth && CanMapMoveAlongDirection(Direction.Right);
            var mapMoveUp = screenPos.y > Screen.height - _screenEdgeHeight && CanMapMoveAlongDirection(Direction.Up);
            var mapMoveDown = screenPos.y < _screenEdgeHeight && CanMapMoveAlongDirection(Direction.Down);
            var mapRoot = CGet<RectTransform>("MapRoot");
            var parentRoot = mapRoot.parent as RectTransform;
            if (null == parentRoot) return;
            var moveX = 0f;
            // 根据地图尺寸定动态速度
            if (mapMoveLeft)
            {
                // Nearing the left edge shifts MapRoot right, in positive x, to bring its left
                // part into view; the other edges work the same way. The step is added per frame,
                // not scaled by frame time.
                moveX = GetMapMoveSpeed(RectTransform.Axis.Horizontal);
            }

            if (mapMoveRight)
            {
                moveX = -1f * GetMapMoveSpeed(RectTransform.Axis.Horizontal);
            }

            var moveY = 0f;
            if (mapMoveUp)
            {
                moveY = -1f * GetMapMoveSpeed(RectTransform.Axis.Vertical);
            }

            if (mapMoveDown)
            {
                moveY = GetMapMoveSpeed(RectTransform.Axis.Vertical);
            }

            // Applied to anchoredPosition without a clamp; the direction checks are the only
            // limit.
            var pos = mapRoot.anchoredPosition;
            pos.x += moveX;
            pos.y += moveY;
            mapRoot.anchoredPosition = pos;
        }

        /// <summary>
        /// 更新地图节点范围
        /// </summary>
        private void AdjustMapSize()
        {
            // Sizes MapRoot to cover the farthest node on each axis plus one node size, on both
            // sides of the origin, but not smaller than the parent. Example: farthest |x| 520, |y|
            // 460, node 200×150, parent 1920×1080: 1440 against 1920 gives 1920 wide, and 1220
            // high. With no nodes the float.MinValue start leaves the parent size.
            var xMaxLength = float.MinValue;
            var yMaxLength = float.MinValue;
            var mapRoot = CGet<RectTransform>("MapRoot");
            var parentRoot = mapRoot.parent as RectTransform;
            if (null == parentRoot) return;
            for (var i = 0; i < _nodeRefersList.Count; ++i)
            {
                var pos = (Vector2)_nodeRefersList[i].transform.localPosition;
                xMaxLength = Mathf.Max(xMaxLength, Mathf.Abs(pos.x));
                yMaxLength = Mathf.Max(yMaxLength, Mathf.Abs(pos.y));
            }

            // 增加一格
            xMaxLength += _nodeWidth;
            yMaxLength += _nodeHeight;
            var srcPivot = mapRoot.pivot;
            // Extents were measured from the origin in both directions, so the resize is done with
            // a centred pivot, which is then restored.
            mapRoot.pivot = Vector2.one * 0.5f;
            var w = Mathf.Max(xMaxLength * 2, parentRoot.rect.width);
            var h = Mathf.Max(yMaxLength * 2, parentRoot.rect.height);
            mapRoot.SetSize(new Vector2(w, h));
            mapRoot.pivot = srcPivot;

            // 调整缩放范围
            var rect = parentRoot.rect;
            // Minimum zoom is the scale at which the map still covers the parent on both axes:
            // 1920/1920 = 1 and 1080/1220 ≈ 0.885 give 1 in the example above.
            var minScale = Mathf.Max(rect.width / w, rect.height / h);
            mapRoot.GetComponent<MouseWheelScale>().Min = new Vector3(minScale, minScale, 1);

            // 地图尺寸发生改变时刷新一次格子
            RefreshGrid();
        }

        /// <summary>
        /// 刷新全地图格子
        /// </summary>
        private void RefreshGrid()
        {
            // Cell counts per side are the map size divided by the node size, plus one; nothing
            // happens while both counts are unchanged. Cells are keyed by row_column and only
            // added, so a smaller map keeps its old cells.
            var mapRoot = CGet<RectTransform>("MapRoot");
            var gridRoot = CGet<RectTransform>("GridRoot");
            var widthLength = (int)(mapRoot.rect.width / _nodeWidth) + 1;
            var heightLength = (int)(mapRoot.rect.height / _nodeHeight) + 1;
            if (widthLength == _mapWidthLength && heightLength == _mapHeightLength) return;
            _mapWidthLength = widthLength;
            _mapHeightLength = heightLength;
            // 以原点为中心向上和向下逐行生成格子
            // 偶数行横向偏移130，与奇数行交错
            for (var index = -_mapHeightLength; index <= _mapHeightLength; ++index)
            {
                // Rows run from -H to H. Even rows use columns -W-1 up to W-1 shifted by 130, odd
                // rows -W up to W; for W = 3 even rows span x -910 to 650 and odd rows -780 to
                // 780.
                var widthStart = (index % 2 == 0 ? -1 : 0) - _mapWidthLength;
                var widthEnd = _mapWidthLength + (index % 2 == 0 ? 0 : 1);
                for (var subIndex = widthStart; subIndex < widthEnd; ++subIndex)
                {
                    var key = $"{index}_{subIndex}";
                    if (_gridMap.ContainsKey(key)) continue;
                    var cImage = PoolManager.GetObject<CImage>(GridPrefabKey);
                    cImage.name = key;
                    cImage.transform.SetParent(gridRoot, false);
                    cImage.transform.localScale = Vector3.one;
                    _gridMap.Add(key,cImage);
                    cImage.color = GridColor;
                    var offset = index % 2 == 0 ? 130 : 0;
                    var x = subIndex * 260 + offset;
                    var y = index * 230;
                    cImage.transform.localPosition = new Vector3(x, y, 0);
                }
            }
        }

        /// <summary>
        /// 处理地图
        /// </summary>
        private void HandleMap()
        {
            // Scrolls only while the mouse is in the edge band; Update calls this in Link and
            // Drag.
            var screenPos = (Vector2)Input.mousePosition;
            if (!MapNeedHandle(screenPos)) return;
            AutoMoveMap(screenPos);
        }

        #endregion
    }
}

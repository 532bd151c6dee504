/*
 * A pop-up panel that edits one adventure node: start, transfer or end. Show reads the node from
 * the clicked element's UserObject, fills the inputs without raising change events, and grows the
 * panel out of the element's position. Hide first writes the inputs back through SetValues, then
 * shrinks the panel back onto that element. OnHideStart fires at once and OnHideFinish fires when
 * the animation ends; each is cleared after it runs. The event field doubles as a search box: a
 * chosen result puts the event id into the input object's name and its display name into the text,
 * and SetValues later reads the id back from the name.
 */
using AdventureEditor.Beta;
using DG.Tweening;
using FrameWork;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// 结果结点、起始结点的展示面板
    /// </summary>
    public class AdventureNodeEditor : Refers
    {
        /// <summary>
        /// Set in Awake, so it refers to the last panel that was created.
        /// </summary>
        public static AdventureNodeEditor Instance;

        /// <summary>
        /// Set by a successful Show; Hide and SetValues read and write through it.
        /// </summary>
        private EditingAdventureNode _nodeData;

        // 用于回弹的目标对象
        private Refers _targetRefers;

        /// <summary>
        /// One-shot: Hide invokes it and then clears it.
        /// </summary>
        [NonSerialized] public System.Action OnHideStart;

        [NonSerialized] public System.Action OnHideFinish;

        /// <summary>
        /// Pairs of event id and display name from the latest search. The selection callback reads
        /// this field when it runs, so its index matches the list shown in the result panel even
        /// after UpdateData.
        /// </summary>
        private List<ValueTuple<string, string>> _eventSearchResult;
        
        /// <summary>
        /// Maps each dropdown index to a terrain id. It holds ids 0 to 22, so index and id are
        /// equal.
        /// </summary>
        private List<short> _terrainTypeIdList;
        
        private UI_AdventureEditor AdventureEditor => UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>();

        private EditingAdventureData Data => AdventureEditor.Data;

        private void Awake()
        {
            Instance = this;

            // The panel stays hidden until Show.
            gameObject.SetActive(false);

            // Only user typing starts a search, because Show and the selection callback fill the
            // field with SetTextWithoutNotify.
            CGet<TMP_InputField>("NodeEventInputField").onValueChanged.AddListener(OnEventInputValueChanged);

            var terrainNameList = new List<string>();
            _terrainTypeIdList = [];
            // Adds 23 dropdown options, one for each terrain id from 0 to 22, named from the
            // terrain config.
            for (short terrainType = 0; terrainType <= 22; terrainType++)
            {
                _terrainTypeIdList.Add(terrainType);
                terrainNameList.Add(Config.AdventureTerrain.Instance[terrainType].Name);
            }
            CGet<CDropdown>("NodeTerrainDropdown").AddOptions(terrainNameList);
        }

        public void Hide()
        {
            // The scale-down takes 0.3 s. The move starts at 0.15 s and lasts 0.2 s, so it ends at
            // 0.35 s. SetUpdate(true) makes both tweens run regardless of Time.timeScale.
            transform.DOScale(Vector3.zero, 0.3f).SetUpdate(true).SetEase(Ease.InBack);
            transform.DOMove(_targetRefers.transform.position, 0.2f).SetDelay(0.15f).SetUpdate(true).OnComplete(() =>
            {
                OnHideFinish?.Invoke();
                OnHideFinish = null;
                // The panel is deactivated only once the move has finished, so the whole animation
                // stays visible.
                gameObject.SetActive(false);
            });

            // SetValues runs at once, before OnHideStart, so its listeners already see the updated
            // node.
            SetValues();
            
            OnHideStart?.Invoke();
            OnHideStart = null;
        }

        public void Show(Refers refers)
        {
            _nodeData = refers.UserObject as EditingAdventureNode;

            // When UserObject is not an EditingAdventureNode, a one-button dialog is shown, the
            // map element panel is hidden, and this panel stays closed.
            if (_nodeData == null)
            {
                var cmd = new DialogCmd
                {
                    Title = "异常",
                    Content = "该节点数据丢失，请通知程序!",
                    Type = 2, // a notice with one confirm button
                };

                UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
                UIManager.Instance.ShowUI(UIElement.Dialog);

                MapElementEditPanel.Instance.Hide();
                return;
            }

            // Stored so Hide can fly the panel back to this element.
            _targetRefers = refers;

            // The panel starts at zero scale on the element's world position, then grows to full
            // size while it moves to local zero.
            transform.localScale = Vector3.zero;
            transform.position = refers.transform.position;


            // Each node type has its own title string. Any other type keeps the title from the
            // previous Show.
            if (_nodeData is EditingAdventureStartNode)
                CGet<TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3054, Data.Name, _nodeData.Key);
            else if (_nodeData is EditingAdventureTransferNode)
                CGet<TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3055, Data.Name, _nodeData.Key);
            else if (_nodeData is EditingAdventureEndNode)
                CGet<TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3056, Data.Name, _nodeData.Key);

            // On an empty event id the input's object name is cleared along with its text.
            if (string.IsNullOrEmpty(_nodeData.EventId))
            {
                CGet<TMP_InputField>("NodeEventInputField").name = string.Empty; // 使用对象名字存储事件 Id
                CGet<TMP_InputField>("NodeEventInputField").SetTextWithoutNotify(string.Empty);
            }
            else
            {
                // The name holds the raw id, and the text shows the name the helper finds for it.
                CGet<TMP_InputField>("NodeEventInputField").name = _nodeData.EventId; // 使用对象名字存储事件 Id
                CGet<TMP_InputField>("NodeEventInputField").SetTextWithoutNotify(
                    SingletonObject.getInstance<AdventureEventEditorHelper>().GetEventNameByEventId(_nodeData.EventId));
            }

            CGet<TMP_InputField>("NodeTitleInputField").SetTextWithoutNotify(_nodeData.NodeTitle);
            CGet<TMP_InputField>("NodeKeyInputField").SetTextWithoutNotify(_nodeData.Key);
            CGet<TMP_InputField>("NodeDescInputField").SetTextWithoutNotify(_nodeData.NodeDesc);
            CGet<CDropdown>("NodeTerrainDropdown").value = _terrainTypeIdList.IndexOf((short)_nodeData.TerrainId);

            gameObject.SetActive(true);
            transform.DOScale(Vector3.one, 0.3f).SetUpdate(true);
            transform.DOLocalMove(Vector3.zero, 0.3f).SetUpdate(true);
        }

        private void OnEventInputValueChanged(string inputString)
        {
            _eventSearchResult = SingletonObject.getInstance<AdventureEventEditorHelper>().SearchEvent(inputString);
            // The search runs first, even for empty input. With no results or empty input, any
            // open result panel is closed.
            if (_eventSearchResult.Count <= 0 || inputString.IsNullOrEmpty())
            {
                if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
                    UIManager.Instance.HideUI(UIElement.SearchResultShow);
                return;
            }

            // The result panel shows only the names, so an index into this list matches the same
            // index in _eventSearchResult.
            var results = _eventSearchResult.ConvertAll(e => e.Item2);

            // An already open panel only gets new data and keeps the OnSelect callback from when
            // it was opened.
            if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
            {
                (UIElement.SearchResultShow.UiBase as UI_SearchResultShow)?.UpdateData(results);
            }
            else
            {
                var eventInput = CGet<TMP_InputField>("NodeEventInputField");
                var argBox = EasyPool.Get<ArgumentBox>();
                argBox.SetObject("Data", results);
                argBox.SetObject("OnSelect", new System.Action<int>((dataIndex) =>
                {
                    // Selection stores the id in the object's name and the name in the text.
                    // SetTextWithoutNotify keeps this from starting a new search.
                    eventInput.name = _eventSearchResult[dataIndex].Item1; // 使用对象名字存储事件 Id
                    eventInput.SetTextWithoutNotify(_eventSearchResult[dataIndex].Item2);
                }));
                argBox.SetObject("Trans",
                    eventInput.GetComponent<RectTransform>()); // 使用滚动面板激活时的矩形变换刷新滚动面板位置
                argBox.Set("AutoSize", true); // 自动调整尺寸

                UIElement.SearchResultShow.SetOnInitArgs(argBox);
                UIManager.Instance.ShowUI(UIElement.SearchResultShow);
            }
        }

        /// <summary>
        /// Copies every input back into the node and tracks whether any value differed. For
        /// example, if only the title changed, valueChanged ends true. The || operator skips the
        /// later comparisons, but the assignments still run.
        /// </summary>
        public void SetValues()
        {
            var valueChanged = false;
            
            var key = CGet<TMP_InputField>("NodeKeyInputField").text;
            valueChanged = (key != _nodeData.Key);
            _nodeData.Key = key;
            
            var title = CGet<TMP_InputField>("NodeTitleInputField").text;
            valueChanged = valueChanged || (title != _nodeData.NodeTitle);
            _nodeData.NodeTitle = title;
            
            var desc = CGet<TMP_InputField>("NodeDescInputField").text;
            valueChanged = valueChanged || (desc != _nodeData.NodeDesc);
            _nodeData.NodeDesc = desc;
            
            // The selected dropdown index becomes a terrain id through the list built in Awake.
            var terrainType = _terrainTypeIdList[CGet<CDropdown>("NodeTerrainDropdown").value];
            valueChanged = valueChanged || (terrainType != _nodeData.TerrainId);
            _nodeData.TerrainId = terrainType;

            var eventInput = CGet<TMP_InputField>("NodeEventInputField");
            var inputText = eventInput.text;
            var eventId = string.Empty;
            // Empty text clears the event. Otherwise the id is whatever the name holds, which is
            // the id from Show or from the last selected result, even if the text was typed
            // afterwards.
            if (!inputText.IsNullOrEmpty())
                eventId = eventInput.name; // 使用对象名字存储事件 Id

            valueChanged = valueChanged || _nodeData.EventId != eventId;
            _nodeData.EventId = eventId;
            
            // Passes whether any of the five values changed.
            _nodeData.SetDirty(valueChanged);
        }
    }
}

/*
 * Shows one debug panel per combat character with AI state sent back by the game data side, and
 * has buttons that write values back. While enabled, Update queues a domain 8, method 41 call each
 * frame for the current self and enemy character ids, which it reads by reflection from the combat
 * UI. OnNotifyGameData turns each reply into a panel keyed by character id: it clones Template for
 * a new id, refreshes the text for a known id, and destroys the panel when the reply holds only
 * the id. OnDisable unregisters the listener and destroys every panel, and OnEnable calls it first
 * so each enable starts clean.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using FrameWork;
using GameData.Common;
using GameData.Domains.Combat;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;
using Config;

public class UI_CombatAiConsole : Refers
{
    /// <summary>
    /// Hidden prototype: Awake deactivates it, and each panel is an active clone placed under the
    /// same parent.
    /// </summary>
    public Refers Template;

    /// <summary>
    /// Live panels keyed by character id, which is element 0 of each reply; an entry and its
    /// GameObject are always added or destroyed together.
    /// </summary>
    private Dictionary<int, Refers> _Units = new Dictionary<int, Refers>();
    /// <summary>
    /// Has a value only while registered with GameDataBridge; null means the panels have been torn
    /// down and replies are ignored.
    /// </summary>
    private int? _ListenerId = null;
    /// <summary>
    /// Labels for the code at element 2 of a reply; the Dictionary indexer throws
    /// KeyNotFoundException for any code outside 0 to 3.
    /// </summary>
    private Dictionary<int, string> _EscapeType = new Dictionary<int, string>(){
       {0,"未知"},
       {1,"不逃跑/禁用"},
       {2,"全力逃跑"},
       {3,"且战且退"},
    };
    /// <summary>
    /// Labels for the code at element 24 of a reply, with keys 0 to 5 only.
    /// </summary>
    private Dictionary<int, string> _BranchType = new Dictionary<int, string>(){
        {0,"空"},
        {1,"逃跑"},
        {2,"追入某段范围"},
        {3,"移出某段范围"},
        {4,"去玩特定距离"},
        {5,"功法释放"},
    };
    
    /// <summary>
    /// Resolved once in Awake and read every frame, so the console follows whichever characters
    /// UI_Combat currently holds.
    /// </summary>
    private FieldInfo _SelfCharacterIdGetter;
    private FieldInfo _EnemyCharacterIdGetter;
    
    private void Awake()
    {
        Template.gameObject.SetActive(false);
        _SelfCharacterIdGetter = typeof(UI_Combat).GetField("_selfCurrCharId",
            BindingFlags.Instance | BindingFlags.NonPublic);
        _EnemyCharacterIdGetter = typeof(UI_Combat).GetField("_enemyCurrCharId",
            BindingFlags.Instance | BindingFlags.NonPublic);
    }

    private void OnEnable()
    {
        // Clearing any earlier registration and panels first means enabling twice never leaves two
        // listeners or stale panels.
        OnDisable();
        _ListenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
    }

    private void OnDisable()
    {
        if (_ListenerId.HasValue)
        {
            GameDataBridge.UnregisterListener(_ListenerId.Value);
            _ListenerId = null;
        }
        
        // Only clones are destroyed here; Template is never stored in _Units.
        foreach (var pair in _Units)
        {
            UnityEngine.Object.Destroy(pair.Value.gameObject);
        }
        _Units.Clear();
    }

    private void Update()
    {
        var combatUi = UIElement.Combat.UiBase;
        // When there is no combat UI or no listener, everything is torn down; _ListenerId then
        // stays null, so queries resume only after the component is enabled again.
        if (combatUi != null && _ListenerId.HasValue)
        {
            // GetValue returns the field boxed, and the (int) casts below need it to hold an int.
            object selfDataUid = _SelfCharacterIdGetter.GetValue(combatUi);
            object enemyDataUid = _EnemyCharacterIdGetter.GetValue(combatUi);
            // Queued every frame, once per side; replies come back as MethodReturn notifications
            // with MethodId 41.
            GameDataBridge.AddMethodCall(_ListenerId.Value, (ushort)8, (ushort)41, (int)selfDataUid);
            GameDataBridge.AddMethodCall(_ListenerId.Value, (ushort)8, (ushort)41, (int)enemyDataUid);
        }else
        {
            OnDisable();
        }
    }

    private void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        // Replies can still arrive after OnDisable; dropping them keeps a panel from being
        // recreated after teardown.
        if (!_ListenerId.HasValue)
            return;

        foreach (var wrapper in notifications)
        {
            var notification = wrapper.Notification;
            switch (notification.Type)
            {
                case NotificationType.MethodReturn:
                {
                    DataUid uid = notification.Uid;
                    if (notification.MethodId == 41)
                    {
                        int[] characterTeamExtraData = null;
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref characterTeamExtraData);
                        // A reply of length 1 means there is nothing to show for this character,
                        // so its panel is removed if one exists.
                        int id = characterTeamExtraData[0];
                        if (characterTeamExtraData.Length == 1)
                        {
                            if (_Units.TryGetValue(id, out Refers refers))
                            {
                                UnityEngine.Object.Destroy(refers.gameObject);
                                _Units.Remove(id);
                            }
                        }else
                        {
                            // The first reply for an id builds the panel and wires its buttons
                            // once; later replies only refresh the text.
                            if (!_Units.TryGetValue(id, out Refers refers))
                            {
                                refers = UnityEngine.Object.Instantiate(Template, Template.transform.parent);
                                refers.gameObject.SetActive(true);
                                // Sends method 42 for this character with a slot index and value,
                                // passing -1 as the listener id; the four buttons below each write
                                // 1, into slots 10, 11, 13 and 14.
                                void HitTile(int index, int value)
                                {
                                    GameDataBridge.AddMethodCall(-1, (ushort)8, (ushort)42, id, index, value);
                                }
                                refers.CGet<CButton>("AttackPlan").ClearAndAddListener(()=>HitTile(10, 1));
                                refers.CGet<CButton>("PrepareReset").ClearAndAddListener(()=>HitTile(11, 1));
                                refers.CGet<CButton>("NextIgnoreSkillCast").ClearAndAddListener(()=>HitTile(13, 1));
                                refers.CGet<CButton>("NextUseDefenseSKill").ClearAndAddListener(()=>HitTile(14, 1));
                                _Units.Add(id, refers);
                            }
                            var tmpro = refers.CGet<TMPro.TextMeshProUGUI>("Text");
                            // The reply must have at least 25 elements, since index 24 is read.
                            // The marker after element 4 appears only when element 4 exceeds
                            // element 1 (70 against 50 shows it, 50 against 50 does not). An
                            // element 11 below 0 shows a fixed label instead of a CombatSkill
                            // name, and a tag is appended only when element 12 equals 1.
                            tmpro.text = string.Format("\n角色Id[{0}] 危险值[{1}/{2}] {3}\n分支[{4}]\n逃跑尝试帧数[{5}/{6}] 类型[{7}]\n攻击计划帧数 功法[{8}/{9}] 武器[{10}/ {11}]\n最后一次计划武器索引 [{12}]\n最后一次计划功法 [{13}]\n防御 延迟帧数[{14}/ {15}] {16}\n",
                                    id, characterTeamExtraData[4], characterTeamExtraData[1], characterTeamExtraData[4] > characterTeamExtraData[1] ? "[危险]" : string.Empty, _BranchType[characterTeamExtraData[24]],
                                    characterTeamExtraData[5], characterTeamExtraData[3], _EscapeType[characterTeamExtraData[2]], characterTeamExtraData[7], characterTeamExtraData[6],
                                    characterTeamExtraData[9], characterTeamExtraData[8], characterTeamExtraData[10], characterTeamExtraData[11]<0 ? "无" : CombatSkill.Instance[characterTeamExtraData[11]].Name, characterTeamExtraData[14], characterTeamExtraData[13],
                                    characterTeamExtraData[12] == 1 ? "[无视攻击]" : string.Empty);
                        }
                    }
                    break;
                }
            }
        }
    }
}

/*
 * Plays the opening transition for combat and then hands off to the combat screens. OnInit reads
 * the arguments, asks asynchronously for the first move type, resets the visuals, and fades in the
 * backdrop before calling PlayBeginAni. When ani1 finishes its "in" clip, ShowCombatUi chooses a
 * background scene, passes its arguments to the background and combat elements, and stacks the
 * combat state. The exit runs when the Bottom element hides: PlayEndAni plays "out", fades the
 * backdrop, and hides this element. Command input is disabled in OnInit and enabled again in
 * ShowCombatUi.
 */
using System.Collections.Generic;
using Config;
using FrameWork;
using GameData.Domains.CombatSkill;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using Spine;
using GameData.Domains.Global;
using GameData.Domains.Map;

public class UI_CombatBegin : UIBase
{
    private const short EasterEggBlockId = 12;
    private const sbyte EasterEggOdds = 1; //1%

    /// <summary>
    /// This is set in OnInit and forwarded to the combat UI. Its Scene value is used when no GM
    /// scene override applies.
    /// </summary>
    private CombatConfigItem _combatConfig;
    /// <summary>
    /// The asynchronous reply fills this in. It stays 0 until that reply is deserialized, and
    /// ShowCombatUi forwards whatever value it holds at that moment.
    /// </summary>
    private sbyte _firstMoveType;

    public override void OnInit(ArgumentBox argsBox)
    {
        short combatConfigId;
        argsBox.Get("CombatConfigId", out combatConfigId);
        List<int> enemyTeamList;
        argsBox.Get("EnemyTeam", out enemyTeamList);
        _combatConfig = CombatConfig.Instance[combatConfigId];
        // The request sends the config template id and the enemy ids. The callback deserializes
        // the reply directly into _firstMoveType.
        AsynchMethodCall<short, int[]>(8, 37, _combatConfig.TemplateId, enemyTeamList.ToArray(), (offset, rawData) => {
            Serializer.Deserialize(rawData, offset, ref _firstMoveType);
        });
        CanvasGroup back = CGet<CanvasGroup>("Back");
        SkeletonGraphic ani1 = CGet<SkeletonGraphic>("Ani1");
        SkeletonGraphic ani2 = CGet<SkeletonGraphic>("Ani2");
        RectTransform cloudLeft = CGet<RectTransform>("CloudLeft");
        RectTransform cloudRight = CGet<RectTransform>("CloudRight");

        // The start pose has a transparent backdrop and hidden animations. The clouds are pushed
        // outward to -400 and 430 so that PlayBeginAni can slide them in to -205 and 230.
        back.alpha = 0;
        ani1.gameObject.SetActive(false);
        ani2.gameObject.SetActive(false);
        cloudLeft.anchoredPosition = cloudLeft.anchoredPosition.SetX(-400);
        cloudRight.anchoredPosition = cloudRight.anchoredPosition.SetX(430);
        // The entrance starts only after this 0.5 s fade completes.
        back.DOFade(1, 0.5f).SetEase(Ease.Linear).OnComplete(PlayBeginAni);
        // The exit is triggered by the Bottom element hiding, not by anything this view does
        // itself.
        UIElement.Bottom.OnHide += PlayEndAni;
        CommandKitBase.SetDisable(true);
    }

    private void PlayBeginAni()
    {
        var ani1 = CGet<SkeletonGraphic>("Ani1");
        var ani2 = CGet<SkeletonGraphic>("Ani2");
        var cloudLeft = CGet<RectTransform>("CloudLeft");
        var cloudRight = CGet<RectTransform>("CloudRight");

        TrackEntry trackEntry1 = ani1.AnimationState.SetAnimation(0, "in", false);
        TrackEntry trackEntry2 = ani2.AnimationState.SetAnimation(0, "in", false);
        ani1.gameObject.SetActive(true);
        ani2.gameObject.SetActive(true);

        // A mix duration of 0 switches from the previous clip with no crossfade.
        trackEntry1.MixDuration = 0;
        // Only ani1's completion opens the combat UI. Ani2 simply loops its idle clip.
        trackEntry1.Complete += a => {
            ani1.AnimationState.SetAnimation(0, "idle", true);
            ShowCombatUi();
        };
        trackEntry2.MixDuration = 0;
        trackEntry2.Complete += a => ani2.AnimationState.SetAnimation(0, "idle", true);

        cloudLeft.DOAnchorPosX(-205, 0.2f);
        cloudRight.DOAnchorPosX(230, 0.2f);
    }

    private void PlayEndAni()
    {
        var ani1 = CGet<SkeletonGraphic>("Ani1");
        var ani2 = CGet<SkeletonGraphic>("Ani2");

        TrackEntry trackEntry1 = ani1.AnimationState.SetAnimation(0, "out", false);
        TrackEntry trackEntry2 = ani2.AnimationState.SetAnimation(0, "out", false);

        // A 0.1 s mix blends idle into "out". Ani1's completion alone starts the backdrop fade,
        // and this element is hidden after that fade.
        trackEntry1.MixDuration = 0.1f;
        trackEntry2.MixDuration = 0.1f;
        trackEntry1.Complete += a => CGet<CanvasGroup>("Back").DOFade(0, 0.5f).SetEase(Ease.Linear).OnComplete(() => Element.Hide(true));
    }

    private void ShowCombatUi()
    {
        // A GmSetSceneId of 0 or more overrides the config. For example, -1 with config Scene 5
        // gives 5, while config Scene -1 falls through to the map block lookup.
        short sceneId = (short)(UI_Combat.GmSetSceneId >= 0 ? UI_Combat.GmSetSceneId : _combatConfig.Scene);
        if (sceneId < 0)
        {
            WorldMapModel worldMapModel = SingletonObject.getInstance<WorldMapModel>();
            short blockTemplateId = worldMapModel.GetBlockData(worldMapModel.CurrentBlockId).TemplateId;

            //彩蛋
            if (blockTemplateId == EasterEggBlockId && Utils_Random.RandomCheck(EasterEggOdds, 100))
                sceneId = 42;
            else
                sceneId = MapBlock.Instance[blockTemplateId].CombatScene;
        }

        // Both elements get their init arguments before StackToUI shows the combat state.
        UIElement.CombatBackground.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("SceneId", sceneId));
        UIElement.Combat.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("CombatConfig", _combatConfig).Set("FirstMoveType", _firstMoveType));
        UIManager.Instance.StackToUI(UIElement.StateCombat);
        CommandKitBase.SetDisable(false);
    }
}

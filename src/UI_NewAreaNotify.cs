/*
 * Shows a banner naming the entered area. OnInit sets the label to "state·area" from the template
 * id and picks a display time, then hooks the show event. On each show, running tweens are
 * stopped, the back and sticker slide in from offsets toward positions recorded in Awake while
 * fading in, then the name fades in, everything fades out after the display time, and the element
 * hides.
 */
using Config;

using DG.Tweening;

using TMPro;

using UnityEngine;
using UnityEngine.UI;

public class UI_NewAreaNotify : UIBase
{
    /// <summary>
    /// Seconds used when the FixShowTime argument is absent.
    /// </summary>
    public float DefaultShowTime=2;

    /// <summary>
    /// Resting positions that every show animates back to, so repeated shows never drift.
    /// </summary>
    private Vector3 _originBack;
    private Vector3 _originSticker;
    public override void OnInit(FrameWork.ArgumentBox argsBox)
    {
        // 获取并设置区域名称
        TextMeshProUGUI nameLabel = CGet<TextMeshProUGUI>("AreaName");
        if(argsBox.Get("AreaTemplateId",out short id))
        {
            MapAreaItem mapAreaItem = MapArea.Instance[id];
            MapStateItem mapStateItem = MapState.Instance[mapAreaItem.StateID];
            // 设置区域名
            nameLabel.text = $"{mapStateItem.Name}·{mapAreaItem.Name}";
        }
        //时间
        float showTime=argsBox.Get("FixShowTime",out float fixShowTime)?fixShowTime:DefaultShowTime;
        Element.OnShowed += () =>
        {
            CImage back = CGet<CImage>("Back");
            CImage sticker = CGet<CImage>("Sticker");

            RectTransform backRect = back.rectTransform;
            RectTransform stickerRect = sticker.rectTransform;

            //清空原动画效果
            (backRect).DOKill(false);
            (stickerRect).DOKill(false);
            // Killing fades too stops a previous show's delayed fade-out from hiding this one.
            back.DOKill(false);
            sticker.DOKill(false);
            (nameLabel).DOKill(false);

            {
                float preTime = 1;
                back.color = back.color.SetAlpha(0);
                sticker.color = sticker.color.SetAlpha(0);
                nameLabel.color = nameLabel.color.SetAlpha(0);
                back.rectTransform.localPosition = _originBack + Vector3.left * back.rectTransform.rect.size.x * 0.5f;
                // The sticker's offset uses the back's width, not its own.
                sticker.rectTransform.localPosition = _originSticker + Vector3.right * back.rectTransform.rect.size.x * 1f;

                (backRect).DOLocalMove(_originBack, preTime);
                (stickerRect).DOLocalMove(_originSticker, preTime);
                back.DOFade(1, preTime);
                sticker.DOFade(1, preTime).OnComplete(() =>
                {
                    nameLabel.DOFade(1, preTime);
                    // Both fades start together, so with showTime 2 and preTime 1 the name is
                    // fully visible from 1s to 2s.
                    nameLabel.DOFade(0, preTime).SetDelay(showTime);
                    back.DOFade(0, preTime).SetDelay(showTime);
                    sticker.DOFade(0, preTime).SetDelay(showTime).OnComplete(() =>
                    {
                        Element.Hide();
                    });
                });
            }
        };
    }

    void Awake()
    {
        _originBack= CGet<CImage>("Back").rectTransform.localPosition;
        _originSticker= CGet<CImage>("Sticker").rectTransform.localPosition;
    }
}

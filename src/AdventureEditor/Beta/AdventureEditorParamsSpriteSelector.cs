/*
 * A pop-up list of icon sprites from which the user picks one, with the choice passed back through
 * a callback. Show fills the sprite list from the editor model's icon center on its first call,
 * stores the callback, positions and sizes the scroll panel from a given rect, and then activates
 * the object. Activation runs OnEnable, which gives the scroll its item count. The scroll calls
 * OnItemRender for each row it draws, and each row's button hands its sprite to the stored
 * callback and then hides the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AdventureEditor.Beta
{
    public class AdventureEditorParamsSpriteSelector : Refers
    {
        /// <summary>
        /// Each name is looked up in the model's icon center, in this order, which is also the row
        /// order in the list.
        /// </summary>
        private static string[] _defaultSpriteNameList =
        [
            "adventure_icon_chenggonglv",
            "adventure_icon_fenxiang",
            "adventure_icon_shifouchenggong",
            "adventure_icon_shouji",
            "adventure_icon_xianzhi",
            "adventure_icon_yuanfen",
        ];

        private readonly List<Sprite> _spriteList = [];

        private Action<Sprite> _onSelectSprite = null;

        /// <summary>
        /// Wired once: the scroll draws its rows through OnItemRender, and the Hide button closes
        /// the list without choosing.
        /// </summary>
        private void Awake()
        {
            var scroll = CGet<InfinityScroll>("SpritesScroll");
            scroll.OnItemRender = OnItemRender;
            CGet<CButton>("Hide").ClearAndAddListener(Hide);
        }

        private void OnEnable()
        {
            var scroll = CGet<InfinityScroll>("SpritesScroll");
            // Runs on each activation, so Show has to fill the list before SetActive(true) for the
            // count to be right, as it does.
            scroll.SetDataCount(_spriteList.Count);
        }

        /// <summary>
        /// Opens the list at the given rect; the chosen sprite goes to onSelectSprite. The list holds the default
        /// parameter icons, filled on the first opening.
        /// </summary>
        public void Show(RectTransform rectTrans, Action<Sprite> onSelectSprite)
        {
            // The list is filled only while empty and is never cleared, so the names are looked up
            // once and later openings reuse the same sprites.
            if (_spriteList.Count == 0)
            {
                var iconsCenter = SingletonObject.getInstance<AdventureEditorModel>().ParamIconsCenter;
                foreach (var spriteName in _defaultSpriteNameList)
                    _spriteList.Add(iconsCenter.GetSprite(spriteName));
            }

            // Replaces any earlier callback, so only the caller of the latest Show receives the
            // choice.
            _onSelectSprite = onSelectSprite;
            PlaceScroll(rectTrans);
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            _onSelectSprite = null;
            gameObject.SetActive(false);
        }

        private void OnItemRender(int index, Refers refer)
        {
            var sprite = _spriteList[index];
            refer.CGet<CImage>("Sprite").sprite = _spriteList[index];
            // ClearAndAddListener replaces the earlier listener, so a row that is drawn again
            // keeps a single handler bound to its current sprite.
            refer.CGet<CButton>("Button").ClearAndAddListener(() =>
            {
                // The callback runs before Hide because Hide sets it to null.
                _onSelectSprite?.Invoke(sprite);
                Hide();
            });
        }

        /// <summary>
        /// 恢复滚动面板的位置和尺寸
        /// </summary>
        private void PlaceScroll(RectTransform rectTrans)
        {
            // A null rect keeps the panel's last position and height.
            if(rectTrans == null)
                return;
            
            var selfRectTrans = transform as RectTransform;
            // Only the first value of the result is used, as the panel's local position.
            var (anchor, _) = rectTrans.TransformRectInfo(selfRectTrans);
            
            var scrollRectTrans = CGet<RectTransform>("ScrollRectTrans");
            // 设置锚点
            scrollRectTrans.localPosition = anchor;
            // 设置高度
            var itemRectTrans = CGet<InfinityScroll>("SpritesScroll").SrcPrefab.transform as RectTransform;
            if (itemRectTrans != null)
            {
                var padding = CGet<InfinityScroll>("SpritesScroll").Padding.y;
                var gap = CGet<InfinityScroll>("SpritesScroll").Gap.y;
                var itemHeight = itemRectTrans.rect.height;
                // The height fits at most 7 rows. With 6 sprites, a row height of 60, a gap of 10
                // and a padding of 8, it is 6 * (60 + 10) - 10 + 2 * 8 = 426.
                var visibleItemCount = Mathf.Min(_spriteList.Count, 7);

                // 7个是根据现在RectTransform设置的一个好看的数量值
                scrollRectTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,
                    visibleItemCount * (itemHeight + gap) - gap + 2 * padding);
            }
        }
    }
}

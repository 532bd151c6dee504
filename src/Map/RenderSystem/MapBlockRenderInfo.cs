/*
 * Holds one map block's six UI vertices (two triangles) plus a second six-vertex set shifted down
 * as its shadow. It positions them from the render system's vertex positions for its index and
 * sets their colours and alpha to show whether the block is visible and in sight. Changes are
 * either applied at once or tweened over 0.5 seconds with DOTween. While a tween runs, the block
 * is registered as dirty with the render system and every step raises OnMapNeedUpdate; completing
 * the tween unregisters it. The constructor builds the arrays, so every other method can assume
 * they exist.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace Map.RenderSystem
{
    public class MapBlockRenderInfo
    {
        public const int BaseMapBlockElementVertexCount = 6;

        //数据
        private MapRenderSystem _renderSystem;
        public bool Exist { get; private set; }
        public bool Visible { get; private set; }
        public bool InSight { get; private set; }
        public int Index { get; private set; }

        //Tweener
        private Tweener _animTweener;

        //for multi texture shader
        public int VertexCacheOffset;
        public int VertexCacheShadowOffset;

        /// <summary>
        /// Vertices 0-2 and 3-5 form the two triangles. SetSprite and UpdateVertices rely on this
        /// fixed six-vertex order.
        /// </summary>
        private UIVertex[] _uiVertexArray;
        private UIVertex[] _shadowVertexArray;

        public MapBlockRenderInfo(MapRenderSystem renderSystem, int index)
        {
            _renderSystem = renderSystem;
            Index = index;
            UpdateVertices();
        }

        public void UpdateVertices(int spriteWidth, int spriteHeight, Vector2 offset)
        { 
            // The returned array must have at least six positions, one for each vertex slot.
            Vector2[] renderVertices = _renderSystem.IndexToRenderVertexPositions(Index);
            if (_uiVertexArray == null)
                _uiVertexArray = new UIVertex[6];
            for (int i = 0; i < _uiVertexArray.Length; i++)
            {
                _uiVertexArray[i].position = renderVertices[i] + offset;
            }

            //根据spritesize重新计算高度
            //spriteWidth:640 spriteHeight:457
            const float renderResolution = 1280f / 914f;

            // For the default 640x457 sprite, 640/457 equals 1280/914, so the difference is zero
            // and no height change is made. Any other aspect ratio adjusts the top corners.
            float ratio = 1f * spriteWidth / spriteHeight;
            float proportion = ratio - renderResolution;
            if (Math.Abs(proportion) > float.Epsilon)
            {
                // Scales the sprite height to a 640-wide sprite and compares it with 332. For
                // example, 640x500 gives inc = 168, so vertices 0 and 1 move up by 43. Vertex 4 is
                // the copy of vertex 1 used by the second triangle, so it must follow.
                float inc = spriteHeight * (640f / spriteWidth) - 332f;
                _uiVertexArray[0].position.y += -125f + inc;
                _uiVertexArray[1].position.y += -125f + inc;
                _uiVertexArray[4].position = _uiVertexArray[1].position;
            }

            if (_shadowVertexArray == null)
                _shadowVertexArray = new UIVertex[6];
            for (int i = 0; i < _shadowVertexArray.Length; i++)
            {
                // The shadow uses the unadjusted positions, so a height change from a differently
                // shaped sprite does not reach it.
                _shadowVertexArray[i].position = renderVertices[i] + new Vector2(0, -24);
            }
        }

        public void UpdateVertices()
        {
            //default values
            UpdateVertices(640, 457, Vector2.zero);
        }

        //设置地块为存在
        public void SetExist(bool exist)
        {
            Exist = exist;
        }

        //设置地块可见
        public void SetBlockVisible(bool visible, bool isAnim = true)
        {
            // During map init or without animation, a running tween is completed first, so it
            // can't change the alpha later; then only the alpha changes, and it changes at once.
            if (_renderSystem.IsInitMap || !isAnim)
            {
                _animTweener?.Kill(true);
                // Fully opaque when shown, fully transparent when hidden.
                byte alpha = visible ? byte.MaxValue : byte.MinValue;
                for (int i = 0; i < _uiVertexArray.Length; i++)
                {
                    _uiVertexArray[i].color.a = alpha;
                }

                for (int i = 0; i < _shadowVertexArray.Length; i++)
                {
                    _shadowVertexArray[i].color.a = alpha;
                }
            }
            else
            {
                // Completing the old tween runs its OnComplete, so the block is unregistered
                // before a new tween may register it again.
                _animTweener?.Kill(true);
                if (!Visible && visible)
                {
                    // Resets the colour to the out-of-sight tint without animation before the
                    // fade-in starts. The tint keeps the current alpha, and the fade then raises
                    // it.
                    SetBlockInSight(false, false);
                    _renderSystem.RegisterDirtyBlock(Index);
                    _animTweener = DOVirtual.Float(0, 1, 0.5f, stepValue =>
                        {
                            for (int i = 0; i < _uiVertexArray.Length; i++)
                            {
                                // The alpha rises from 0 to 255 as stepValue goes from 0 to 1.
                                _uiVertexArray[i].color.a = (byte)(255*stepValue);
                            }

                            for (int i = 0; i < _shadowVertexArray.Length; i++)
                            {
                                _shadowVertexArray[i].color.a = (byte)(255*stepValue);
                            }
                            _renderSystem.OnMapNeedUpdate?.Invoke();
                        })
                        .OnComplete(() =>  _renderSystem.UnRegisterDirtyBlock(Index));
                }
                else if(Visible && !visible)
                {
                    // Hiding happens at once even when animation is requested. No tween starts and
                    // no update event is raised here.
                    for (int i = 0; i < _uiVertexArray.Length; i++)
                    {
                        _uiVertexArray[i].color.a = 0;
                    }

                    for (int i = 0; i < _shadowVertexArray.Length; i++)
                    {
                        _shadowVertexArray[i].color.a = 0;
                    }
                }
            }
            // Stored in every branch, including when the state did not change.
            Visible = visible;
        }

        //设置地块处于视野
        public void SetBlockInSight(bool inSight, bool isAnim = true)
        {
            Color innerShadow = Color.black;
            // The out-of-sight shadow is black with alpha 0.9 instead of 1.
            innerShadow.a -= 0.1f;
            if (_renderSystem.IsInitMap || !isAnim)
            {
                // Only the RGB changes here; the alpha set by SetBlockVisible is put back on each
                // vertex.
                byte alpha = _uiVertexArray[0].color.a;
                // During map init the colours are rewritten even if the sight state is unchanged.
                if (_renderSystem.IsInitMap || inSight != InSight)
                {
                    for (int i = 0; i < _uiVertexArray.Length; i++)
                    {
                        _uiVertexArray[i].color = inSight ? Color.white : Color.grey;
                        _uiVertexArray[i].color.a = alpha;
                    }
                    for (int i = 0; i < _shadowVertexArray.Length; i++)
                    {
                        _shadowVertexArray[i].color = inSight ? Color.black : innerShadow;
                        _shadowVertexArray[i].color.a = alpha;    
                    }
                }
            }
            else
            {
                //重复心跳时不再继续操作
                if (inSight != InSight)
                {
                    _animTweener?.Kill(true);
                    // The alpha and these start colours are read after the previous tween was completed.
                    byte alpha = _uiVertexArray[0].color.a;
                    Color startColor = _uiVertexArray[0].color;
                    Color32 shadowStartColor = _shadowVertexArray[0].color;
                    Color targetColor = Color.white;
                    Color shadowTargetColor = Color.black;
                    // Because inSight differs from InSight here, this branch is the loss of sight.
                    // Gaining sight keeps the white and black targets.
                    if (InSight && !inSight)
                    {
                        targetColor = Color.grey;
                        shadowTargetColor = innerShadow;
                    }
                    _renderSystem.RegisterDirtyBlock(Index);
                    // Tweens only the RGB from the current colours to the targets. The alpha read
                    // above is reapplied on every step, so visibility is unchanged.
                    _animTweener = DOVirtual.Float(0, 1, 0.5f, stepValue =>
                        {
                            Color step = Color.Lerp(startColor, targetColor, stepValue);
                            Color shadowStep = Color.Lerp(shadowStartColor, shadowTargetColor, stepValue);
                            for (int i = 0; i < _uiVertexArray.Length; i++)
                            {
                                _uiVertexArray[i].color = step;
                                _uiVertexArray[i].color.a = alpha;
                            }

                            for (int i = 0; i < _shadowVertexArray.Length; i++)
                            {
                                _shadowVertexArray[i].color = shadowStep;
                                _shadowVertexArray[i].color.a = alpha;
                            }

                            _renderSystem.OnMapNeedUpdate?.Invoke();
                        })
                        .OnComplete(() =>  _renderSystem.UnRegisterDirtyBlock(Index));
                }
            }
            // Stored in every branch, including the repeated-call case where nothing is done.
            InSight = inSight;
        }

        public void SetSprite(Sprite sprite, float textureIndex)
        {
            for (int i = 0; i < _uiVertexArray.Length; i++)
            {
                // The corners are mapped as 0,1,2 and 2,1,3, so the two triangles share sprite
                // corners 1 and 2. The sprite's uv array must have at least four entries.
                switch (i)
                {
                    case 0:
                        _uiVertexArray[i].uv0 = sprite.uv[0];
                        break;
                    case 1:
                        _uiVertexArray[i].uv0 = sprite.uv[1];
                        break;
                    case 2:
                        _uiVertexArray[i].uv0 = sprite.uv[2];
                        break;
                    case 3:
                        _uiVertexArray[i].uv0 = sprite.uv[2];
                        break;
                    case 4:
                        _uiVertexArray[i].uv0 = sprite.uv[1];
                        break;
                    case 5:
                        _uiVertexArray[i].uv0 = sprite.uv[3];
                        break;
                }

                // uv1 carries the index of the texture that the multi-texture shader samples for
                // this block.
                _uiVertexArray[i].uv1.x = textureIndex;
                _uiVertexArray[i].uv1.y = textureIndex;
            }
        }

        public void SetShadowSprite(Sprite sprite, float textureIndex)
        {
            // Uses the same corner mapping and texture index layout as SetSprite, applied to the
            // shadow vertices.
            for (int i = 0; i < _shadowVertexArray.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        _shadowVertexArray[i].uv0 = sprite.uv[0];
                        break;
                    case 1:
                        _shadowVertexArray[i].uv0 = sprite.uv[1];
                        break;
                    case 2:
                        _shadowVertexArray[i].uv0 = sprite.uv[2];
                        break;
                    case 3:
                        _shadowVertexArray[i].uv0 = sprite.uv[2];
                        break;
                    case 4:
                        _shadowVertexArray[i].uv0 = sprite.uv[1];
                        break;
                    case 5:
                        _shadowVertexArray[i].uv0 = sprite.uv[3];
                        break;
                }

                _shadowVertexArray[i].uv1.x = textureIndex;
                _shadowVertexArray[i].uv1.y = textureIndex;
            }
        }

        /// <summary>
        /// Returns the live array and not a copy, so later colour or tween changes show up in what
        /// the caller holds.
        /// </summary>
        public UIVertex[] GetSpriteUIVertex()
        {
            return _uiVertexArray;
        }
        public UIVertex[] GetShadowVertex()
        {
            return _shadowVertexArray;
        }
    }
}

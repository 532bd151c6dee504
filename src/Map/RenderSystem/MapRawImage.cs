/*
 * Draws the map as a RawImage mesh built from the MapRenderSystem singleton. Start subscribes to
 * the system's mesh and texture events. A mesh event marks both the system's mesh and this graphic
 * dirty, so OnPopulateMesh rebuilds from the system's vertex stream. A texture event binds one of
 * the material's seven _MainTex slots. OnDestroy unsubscribes, clears the system and unbinds the
 * textures. Test fills a grid of _size by _size blocks with atlas sprites, and Move walks a sight
 * position across that grid, updating the blocks that enter or leave sight.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Map.RenderSystem
{
    public class MapRawImage : RawImage
    {
        private bool _testCalled = false;
        /// <summary>
        /// Side length of the square grid used by Test, Move and GetPosInSightList.
        /// </summary>
        private sbyte _size = 30;

        //计算摄像机落点
        private int _locationX = 0, _locationY = 0;

        private Material _renderMaterial;

        private static readonly int MultiTextureAmount = Shader.PropertyToID("_MultiTextureAmount");

        private MapRenderSystem _renderSystem;

        protected override void Start()
        {
            base.Start();

            _renderSystem = SingletonObject.getInstance<MapRenderSystem>();
            _renderSystem.OnMapNeedUpdate += OnMapNeedUpdate;
            _renderSystem.OnTextureUpdate += OnTextureUpdate;

            _renderMaterial = material;
            // Seven matches MapTexture.Count and the _MainTex1 to _MainTex7 slots used below.
            _renderMaterial.SetInt(MultiTextureAmount, 7);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (_renderSystem != null)
            {
                _renderSystem.OnMapNeedUpdate -= OnMapNeedUpdate;
                _renderSystem.OnTextureUpdate -= OnTextureUpdate;
                _renderSystem.Clear();
            }

            if (_renderMaterial != null)
            {
                // Unbinds the same slots that OnTextureUpdate fills, _MainTex1 to _MainTex7.
                for (int i = 1; i <= 7; i++)
                {
                    _renderMaterial.SetTexture($"_MainTex{i}", null);
                }
            }

            SetAllDirty();
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            // Cleared first, so a missing render system or a null stream leaves an empty mesh.
            vh.Clear();

            if (_renderSystem != null)
            {
                var stream = GetVertexStreamFromRenderSystem(_renderSystem);
                if (stream != null)
                    vh.AddUIVertexTriangleStream(stream);
            }
        }

        /// <summary>
        /// Overridden by subclasses to choose which stream of the render system is drawn.
        /// </summary>
        protected virtual List<UIVertex> GetVertexStreamFromRenderSystem(MapRenderSystem renderSystem)
        {
            return renderSystem.GetVertexStream();
        }

        private void OnMapNeedUpdate()
        {
            _renderSystem?.SetMeshDirty();
            SetAllDirty();
        }

        private void OnTextureUpdate(sbyte textureType, Texture2D newTexture)
        {
            // Texture ids 0 to 6 go to _MainTex1 to _MainTex7; for example, SwordTomb (6) binds
            // _MainTex7. Out-of-range ids are ignored.
            if (textureType >=0 && textureType < MapTexture.Count)
            {
                _renderMaterial.SetTexture($"_MainTex{textureType + 1}", newTexture);
            }
        }

        private void LateUpdate()
        {
        }

        /// <summary>
        /// Returns the position itself, without a bounds check, plus its in-grid neighbours left,
        /// right, below and above. For example, (0,0) gives (0,0), (1,0) and (0,1).
        /// </summary>
        private List<Vector2Int> GetPosInSightList(int posX, int posY)
        {
            List<Vector2Int> list = new List<Vector2Int>();
            list.Add(new Vector2Int(posX, posY));
            int tempX = posX - 1, tempY = posY;
            if (tempX >= 0 && tempX < _size && tempY >=0 && tempY < _size)
                list.Add(new Vector2Int(tempX, tempY));
            tempX = posX + 1;
            if (tempX >= 0 && tempX < _size && tempY >=0 && tempY < _size)
                list.Add(new Vector2Int(tempX, tempY));
            tempX = posX; tempY = posY - 1;
            if (tempX >= 0 && tempX < _size && tempY >=0 && tempY < _size)
                list.Add(new Vector2Int(tempX, tempY));
            tempY = posY + 1;
            if (tempX >= 0 && tempX < _size && tempY >=0 && tempY < _size)
                list.Add(new Vector2Int(tempX, tempY));

            return list;
        }

        /// <summary>
        /// Steps along y first and then x: (0,29) becomes (1,0), and (29,29) wraps to (0,0) when
        /// _size is 30.
        /// </summary>
        private void Move()
        {
            List<Vector2Int> prevList = GetPosInSightList(_locationX, _locationY);
            int tempX = _locationX;
            int tempY = _locationY + 1;
            if (!(tempY < _size))
            {
                tempX = _locationX + 1;
                tempY = 0;
            }

            if (!(tempX < _size))
            {
                tempX = 0;
                tempY = 0;
            }

            List<Vector2Int> nowList = GetPosInSightList(tempX, tempY);
            // Positions that leave the sight area are dimmed with animation.
            for (int i = 0; i < prevList.Count; i++)
            {
                Vector2Int vec2 = prevList[i];
                if (!nowList.Contains(vec2))
                    _renderSystem.UpdateBlockInSight(vec2.x, vec2.y, false, true);
            }

            for (int i = 0; i < nowList.Count; i++)
            {
                Vector2Int vec2 = nowList[i];
                if (!prevList.Contains(vec2))
                {
                    (bool, bool, bool) data = _renderSystem.GetBlockData(vec2.x, vec2.y);
                    if(!data.Item1)
                        continue;
                    // Blocks whose first flag is false are skipped. If the second flag is false
                    // the block is made visible; otherwise it is brought into sight if the third
                    // flag is false.
                    if(!data.Item2)
                        _renderSystem.UpdateBlockVisible(vec2.x, vec2.y, true, true);
                    else if(!data.Item3)
                        _renderSystem.UpdateBlockInSight(vec2.x, vec2.y, true, true);
                }
            }

            _locationX = tempX;
            _locationY = tempY;
        }

        private void Test()
        {
            _renderSystem.StartEnterNewMap(_size);
            _renderSystem.SetTexture(0, "MapBlockBasicA");
            _renderSystem.SetTexture(1, "MapBlockBasicB");
            _renderSystem.SetTexture(2, "MapBlockBasicC");

            //test _blockSpritesArray structure
            AtlasInfo.PackerDetail packInfo = Array.Find(AtlasInfo.Instance.AllPackerInfos, e => e.PackerName == "MapBlockBasicA");
            List<string> spriteNames = new List<string>(packInfo.SpriteNames);
            packInfo = Array.Find(AtlasInfo.Instance.AllPackerInfos, e => e.PackerName == "MapBlockBasicB");
            spriteNames.AddRange(packInfo.SpriteNames);
            packInfo = Array.Find(AtlasInfo.Instance.AllPackerInfos, e => e.PackerName == "MapBlockBasicC");
            spriteNames.AddRange(packInfo.SpriteNames);
            // Names containing "big" are dropped before the names are assigned to blocks.
            spriteNames.RemoveAll(e => e.Contains("big"));

            for (int y = 0; y < _size; y++)
            {
                for (int x = 0; x < _size; x++)
                {
                    // Names are reused in a cycle over the grid in row order.
                    string spritename = spriteNames[(y * _size + x) % spriteNames.Count];
                    _renderSystem.SetBlockData(x, y, true, spritename, true, Mathf.Abs(_locationX - y) + Mathf.Abs(_locationY - x) <= 1, Vector2.zero);
                }
            }

            _renderSystem.FinishEnterNewMap();

            // With _size 30 this gives 19200 by 10085 units.
            float width = 640 * _size;
            float height = 332 * _size + 125;
            GetComponent<RectTransform>().SetSize(new Vector2(width, height));
        }
    }
}

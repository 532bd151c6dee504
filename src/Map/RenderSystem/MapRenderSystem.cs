/*
 * Keeps per-block render state for a square map of CurSize by CurSize blocks and turns it into two
 * Unity UI vertex streams, one for block sprites and one for shadows. Blocks are placed on a grid
 * rotated so that row plus column sets the horizontal position and column minus row sets the
 * vertical one. A map is entered by StartEnterNewMap, which rebuilds the block list and wipes the
 * texture slots. SetTexture then fills the seven slots, SetBlockData gives each block its sprite
 * through AtlasInfo callbacks, and FinishEnterNewMap raises OnMapNeedUpdate. GetVertexStream
 * rebuilds both streams when the mesh is marked dirty; otherwise it only recopies vertex colors
 * for blocks in the dirty list, at the stream offsets recorded by the last rebuild. A static
 * helper walks a region's outer edge to build a border polygon, and static tables key cells of 2x2
 * and 3x3 footprints.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using GameData.Domains.Map;
using GameData.Domains.World;
using GameData.Serializer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Map.RenderSystem
{
    public class MapRenderSystem
    {
        /// <summary>
        /// Full width of one block quad; PositionToRenderVertexPositions moves half of it per unit
        /// of row plus column.
        /// </summary>
        public const int MapBlockWidth = 640;
        /// <summary>
        /// Block height without the top extension; the vertical step per unit of column minus row
        /// is half of it, 166.
        /// </summary>
        public const int MapBlockHeight = 332;
        /// <summary>
        /// Added only to the two top vertices, so each quad is 332 + 125 = 457 units tall while
        /// blocks step 166 vertically and 320 horizontally, which makes quads of neighbouring
        /// blocks overlap.
        /// </summary>
        public const int MapBlockTopOffset = 125;        
        /// <summary>
        /// Side length of the current map; every position to index conversion here uses index =
        /// posX * CurSize + posY.
        /// </summary>
        public int CurSize { get; private set; }

        /// <summary>
        /// True from StartEnterNewMap until FinishEnterNewMap.
        /// </summary>
        public bool IsInitMap { get; private set; }
        public Color BorderColor = new Color(124f / 255f, 231f / 255f, 236f / 255f, 1f);

        /// <summary>
        /// Raised with a slot index and texture the first time a sprite from that slot's packer
        /// loads after the slot was last set or cleared.
        /// </summary>
        public System.Action<sbyte, Texture2D> OnTextureUpdate;
        /// <summary>
        /// Raised by CommitChangeAndRefreshMap and after every icon or shadow sprite load in
        /// SetBlockData.
        /// </summary>
        public System.Action OnMapNeedUpdate;

        /// <summary>
        /// Packer name per slot, set by SetTexture; a block's slot is found by searching this array
        /// for its sprite's packer name.
        /// </summary>
        private string[] _curTextureNames;
        /// <summary>
        /// Texture per slot, null until the first sprite from that slot arrives.
        /// </summary>
        private Texture2D[] _curTextures;
        /// <summary>
        /// Sprite vertices of all blocks in the draw order built by GenerateTilemapLayer; each
        /// block owns BaseMapBlockElementVertexCount consecutive entries starting at its
        /// VertexCacheOffset.
        /// </summary>
        private List<UIVertex> _vertexCachedStream;
        /// <summary>
        /// Shadow vertices laid out the same way, starting at each block's VertexCacheShadowOffset.
        /// </summary>
        private List<UIVertex> _vertexShadowCachedStream;
        private List<UIVertex> _borderVertexCachedStream;
        private List<MapBlockRenderInfo> _blockRenderInfoList;
        /// <summary>
        /// Blocks whose colors are recopied on the incremental path of GetVertexStream; entries
        /// stay until UnRegisterDirtyBlock removes them.
        /// </summary>
        private List<int> _dirtyBlockIndexList;
        /// <summary>
        /// When set, the next GetVertexStream rebuilds both streams from scratch instead of
        /// patching colors.
        /// </summary>
        private bool _meshDirty;

        /// <summary>
        /// Nine border polygons, each created empty in the constructor so they can be passed
        /// straight to InitAreaBorderPolygon.
        /// </summary>
        public readonly List<Vector2>[] AreaBorderPolygons = new List<Vector2>[9];
        public readonly IDictionary<string, GameObject> BlockEffectCache = new Dictionary<string, GameObject>();
        public sbyte BlockEffectCacheStateId = -1;

        /// <summary>
        /// Creates the dirty list, the border stream and the seven texture slots; the vertex
        /// streams and block list are created by StartEnterNewMap.
        /// </summary>
        public MapRenderSystem()
        {
            _dirtyBlockIndexList = new List<int>();
            _borderVertexCachedStream = new List<UIVertex>();
            // Seven slots, matching the divisor 7 that SetBlockData uses for slot values.
            _curTextureNames = new string[7];
            _curTextures  = new Texture2D[7];
            for (int i = 0; i < AreaBorderPolygons.Length; i++)
                if(AreaBorderPolygons[i] == null)
                    AreaBorderPolygons[i] = new List<Vector2>();
        }        
        
        /// <summary>
        /// Forces the next GetVertexStream to rebuild both streams and every block's offsets.
        /// </summary>
        public void SetMeshDirty()
        {
            _meshDirty = true;
        }

        /// <summary>
        /// Only raises OnMapNeedUpdate; it rebuilds nothing itself.
        /// </summary>
        public void CommitChangeAndRefreshMap()
        {
            OnMapNeedUpdate?.Invoke();
        }

        /// <summary>
        /// Resets the texture slots, empties the vertex streams and dirty list, and hides every
        /// existing block with animation while keeping the block list. Because slot names are
        /// wiped, SetTexture must run again before SetBlockData can find any sprite's slot.
        /// </summary>
        public void Clear()
        {
            _curTextureNames = new string[7];
            _curTextures  = new Texture2D[7];
            _vertexCachedStream?.Clear();
            _vertexShadowCachedStream?.Clear();
            _dirtyBlockIndexList?.Clear();
            _borderVertexCachedStream.Clear();
            
            if (_blockRenderInfoList != null)
            {
                foreach (var blockRenderInfo in _blockRenderInfoList)
                {
                    blockRenderInfo.SetBlockVisible(false, true);
                }
            }
        }

        /// <summary>
        /// Builds a mapSize by mapSize block list in which entry i is a MapBlockRenderInfo made
        /// with this system and i, marks the mesh dirty, and clears textures and streams. For
        /// mapSize 5 this gives 25 blocks, and index 13 is posX 2, posY 3.
        /// </summary>
        public void StartEnterNewMap(int mapSize)
        {
            CurSize = mapSize; // 开局也要设置，不然发现变化也无法Clear地图
            int blockCount = mapSize * mapSize;
            List<MapBlockRenderInfo> tmpBlockRenderInfoList = new List<MapBlockRenderInfo>();
            if (_blockRenderInfoList == null)
            {
                // 第一次初始化
                _blockRenderInfoList = new List<MapBlockRenderInfo>(blockCount);
                _vertexCachedStream = new List<UIVertex>(MapBlockRenderInfo.BaseMapBlockElementVertexCount * _blockRenderInfoList.Count + MapBlockRenderInfo.BaseMapBlockElementVertexCount * _blockRenderInfoList.Count);
                _vertexShadowCachedStream = new List<UIVertex>(MapBlockRenderInfo.BaseMapBlockElementVertexCount * _blockRenderInfoList.Count + MapBlockRenderInfo.BaseMapBlockElementVertexCount * _blockRenderInfoList.Count);
            }
            else
            {
                // 清理上一个地区
                _vertexCachedStream.Clear();
                _vertexShadowCachedStream.Clear();
                _blockRenderInfoList.Clear();
            }
            
            _blockRenderInfoList = new List<MapBlockRenderInfo>(blockCount);
            for (var i = 0; i < blockCount; i++)
            {
                if(tmpBlockRenderInfoList.CheckIndex(i))
                    _blockRenderInfoList.Add(tmpBlockRenderInfoList[i]);
                else
                    _blockRenderInfoList.Add(new MapBlockRenderInfo(this, i));
            }
            tmpBlockRenderInfoList.Clear();
            
            // The streams were just emptied, so the next GetVertexStream must take the full path
            // to refill them and record offsets; the incremental path would index empty lists.
            SetMeshDirty();
            IsInitMap = true;
            Clear(); // 调用set data会调用setmeshdirty所以起效的应该是set mesh而不是vertx，所以重新让他变为默认的空贴图
        }

        /// <summary>
        /// Ends the setup begun by StartEnterNewMap with one refresh request, then clears
        /// IsInitMap.
        /// </summary>
        public void FinishEnterNewMap()
        {
            CommitChangeAndRefreshMap();
            IsInitMap = false;
        }

        /// <summary>
        /// Names the packer for slot textureType, which must be 0 to 6, and drops its cached
        /// texture so the next sprite loaded from that packer refills the slot and raises
        /// OnTextureUpdate.
        /// </summary>
        public void SetTexture(sbyte textureType, string packerName)
        {
            // AssetPackerName 第多少个纹理 纹理
            _curTextureNames[textureType] = packerName;
            _curTextures[textureType] = null; // 先置空，加载后再设置
        }

        /// <summary>
        /// Sets one block's existence, visibility and sight state. For an existing block with a
        /// sprite name it also requests the icon and the shadow_1 shadow. Positions outside the
        /// block list are ignored. Existing blocks change state with animation and missing ones
        /// without.
        /// </summary>
        public void SetBlockData(int posX, int posY, bool exist, string spriteName, bool visible, bool inSight, Vector2 offset)
        {
            int blockIndex = posX * CurSize + posY;

            if (_blockRenderInfoList.CheckIndex(blockIndex))
            {
                MapBlockRenderInfo blockRenderInfo = _blockRenderInfoList[blockIndex];
                blockRenderInfo.SetExist(exist);
                if (exist)
                {
                    blockRenderInfo.SetBlockVisible(visible, true);
                    blockRenderInfo.SetBlockInSight(inSight, true);
                    if (!string.IsNullOrEmpty(spriteName))
                    {
                        // 设置地块图标
                        {
                            // 根据名字寻找贴图
                            string packerName = AtlasInfo.Instance.GetPackerNameBySpriteName(spriteName);
                            // IndexOf returns -1 when the sprite's packer is in no slot, and the
                            // icon is then left unset.
                            int textureIndex = Array.IndexOf(_curTextureNames, packerName);
                            if (textureIndex >= 0)
                            {
                                AtlasInfo.Instance.GetSprite(spriteName, sprite =>
                                {
                                    // Sizing uses the loaded sprite's rect, truncated to whole
                                    // units, together with offset.
                                    blockRenderInfo.UpdateVertices((int)sprite.rect.width, (int)sprite.rect.height, offset); // 得到了网格再去更新顶点
                                    // The slot is passed as a fraction of seven, so slot 3 becomes
                                    // about 0.4286.
                                    blockRenderInfo.SetSprite(sprite, textureIndex / 7f);
                                    // Only the first sprite from a slot records the texture and
                                    // raises OnTextureUpdate; later blocks from the same packer
                                    // skip this.
                                    if (null == _curTextures[textureIndex])
                                    {
                                        _curTextures[textureIndex] = sprite.texture;
                                        OnTextureUpdate?.Invoke((sbyte)textureIndex, sprite.texture);
                                    }
                                    // Every loaded sprite sends its own refresh request.
                                    OnMapNeedUpdate?.Invoke();
                                });
                            }
                        }
                        // 设置地块阴影
                        {
                            // The shadow always uses shadow_1 and is requested only when the block
                            // also has an icon name; if shadow_1's packer is in no slot, no shadow
                            // is set.
                            string packerName = AtlasInfo.Instance.GetPackerNameBySpriteName("shadow_1");
                            int textureIndex = Array.IndexOf(_curTextureNames, packerName);
                            if (textureIndex >= 0)
                            {
                                AtlasInfo.Instance.GetSprite("shadow_1", sprite =>
                                {
                                    blockRenderInfo.SetShadowSprite(sprite, textureIndex / 7f);
                                    if (null == _curTextures[textureIndex])
                                    {
                                        _curTextures[textureIndex] = sprite.texture;
                                        OnTextureUpdate?.Invoke((sbyte)textureIndex, sprite.texture);
                                    }
                                    OnMapNeedUpdate?.Invoke();
                                });
                            }
                        }
                    }
                }
                else
                {
                    // A block that does not exist still stores visible and inSight, without
                    // animation.
                    blockRenderInfo.SetBlockVisible(visible, false);
                    blockRenderInfo.SetBlockInSight(inSight, false);
                }
            }            
        }

        /// <summary>
        /// Changes one block's visibility; ignored when the position is outside the block list.
        /// </summary>
        public void UpdateBlockVisible(int posX, int posY, bool visible, bool isAnim = true)
        {
            int blockIndex = posX * CurSize + posY;
            if (_blockRenderInfoList.CheckIndex(blockIndex))
            {
                _blockRenderInfoList[blockIndex].SetBlockVisible(visible, isAnim);
            }
        }

        /// <summary>
        /// Changes one block's sight state; ignored when the position is outside the block list.
        /// </summary>
        public void UpdateBlockInSight(int posX, int posY, bool inSight, bool isAnim = true)
        {
            int blockIndex = posX * CurSize + posY;
            if (_blockRenderInfoList.CheckIndex(blockIndex))
            {
                _blockRenderInfoList[blockIndex].SetBlockInSight(inSight, isAnim);
            }
        }

        /// <summary>
        /// Returns all false for a position outside the block list, the same as a missing block
        /// that is hidden and out of sight.
        /// </summary>
        public (bool exist, bool visible, bool inSight) GetBlockData(int posX, int posY)
        {
            int blockIndex = posX * CurSize + posY;
            if (_blockRenderInfoList.CheckIndex(blockIndex))
            {
                var data = _blockRenderInfoList[blockIndex];
                return (data.Exist, data.Visible, data.InSight);
            }
            return (false, false, false);
        }

        /// <summary>
        /// Adds an index at most once; the linear Contains keeps out duplicates that would make the
        /// same colors be recopied twice.
        /// </summary>
        public void RegisterDirtyBlock(int blockIndex)
        {
            if (!_dirtyBlockIndexList.Contains(blockIndex))
                _dirtyBlockIndexList.Add(blockIndex);
        }

        public void UnRegisterDirtyBlock(int blockIndex)
        {
            _dirtyBlockIndexList.Remove(blockIndex);
        }

        /// <summary>
        /// Inverts posX * CurSize + posY; with CurSize 5, index 13 gives posX 2 and posY 3.
        /// </summary>
        public Vector2[] IndexToRenderVertexPositions(int index)
        {
            int posX = index / CurSize;
            int posY = index % CurSize;
            return PositionToRenderVertexPositions(posX, posY);
        }

        /// <summary>
        /// On the full path it clears both streams and regenerates them in draw order, recording
        /// each block's offsets. On the incremental path, for each dirty block, it copies only the
        /// vertex colors from the block's current vertices into the cached streams at its offsets
        /// and leaves positions and UVs alone, so changes to those need SetMeshDirty. The same list
        /// objects are returned on every call.
        /// </summary>
        public List<UIVertex> GetVertexStream(out List<UIVertex> shadowStream)
        {
            if (_meshDirty)
            {
                _vertexCachedStream.Clear();
                _vertexShadowCachedStream.Clear();
                
                GenerateShadowLayer();
                GenerateBorderLayer();
                GenerateTilemapLayer();
                _meshDirty = false;
            }
            else
            {
                for (int i = 0; i < _dirtyBlockIndexList.Count; i++)
                {
                    int blockIndex = _dirtyBlockIndexList[i];
                    int vertexOffset = (int)_blockRenderInfoList[blockIndex].VertexCacheOffset;
                    int vertexOffsetShadow = (int)_blockRenderInfoList[blockIndex].VertexCacheShadowOffset;

                    var blockVertices = _blockRenderInfoList[blockIndex].GetSpriteUIVertex();
                    var shadowVertices  = _blockRenderInfoList[blockIndex].GetShadowVertex();
                    for (int j = 0; j < MapBlockRenderInfo.BaseMapBlockElementVertexCount; j++)
                    {
                        // UIVertex is a struct, so each element is copied out, recolored and
                        // written back.
                        var vertex = _vertexShadowCachedStream[vertexOffsetShadow + j];
                        vertex.color = shadowVertices[j].color;
                        _vertexShadowCachedStream[vertexOffsetShadow + j] = vertex;
                    }
                    for (int j = 0; j < MapBlockRenderInfo.BaseMapBlockElementVertexCount; j++)
                    {
                        var vertex = _vertexCachedStream[vertexOffset + j];
                        vertex.color = blockVertices[j].color;
                        _vertexCachedStream[vertexOffset + j] = vertex;
                    }
                }
            }
            shadowStream = _vertexShadowCachedStream;
            return _vertexCachedStream;
        }
        public List<UIVertex> GetVertexStream()
        {
            // Same as the overload, but the shadow stream is dropped.
            return GetVertexStream(out List<UIVertex> tmp);
        }
        public List<UIVertex> GetVertexSightStream()
        {
            return null;
        }
        
        /// <summary>
        /// Returns the six corners of a block quad as two triangles, 0-1-2 and 3-4-5, where 3
        /// repeats 2 and 4 repeats 1. With CurSize 5, x 2 and y 3: tmpx is 1 and tmpy is 1, so the
        /// left x is 0, the right x is 640, the bottom y is 0 and the top y is 2 * 166 + 125 = 457.
        /// </summary>
        private Vector2[] PositionToRenderVertexPositions(int x, int y)
        {
            Vector2[] resVertexPos = new Vector2[MapBlockRenderInfo.BaseMapBlockElementVertexCount];
            // 顶点坐标为左下 - 右下 - 左上 - 左上 - 右下 - 右上 
            //   2 ---- 1       
            //   | \     \
            //   | 0     \
            //   4 ---  3 - 5
            int tmpx = x + y - (CurSize - 1);
            int tmpy = y - x;

            // 2
            resVertexPos[0].x = (tmpx - 1) * MapBlockWidth * 0.5f;
            resVertexPos[0].y = (tmpy + 1) * MapBlockHeight * 0.5f + MapBlockTopOffset;
            
            // 1
            resVertexPos[1].x = (tmpx + 1) * MapBlockWidth * 0.5f;
            resVertexPos[1].y = (tmpy + 1) * MapBlockHeight * 0.5f + MapBlockTopOffset;
            
            // 4
            resVertexPos[2].x = (tmpx - 1) * MapBlockWidth * 0.5f;
            resVertexPos[2].y = (tmpy - 1) * MapBlockHeight * 0.5f;
            
            // 4
            resVertexPos[3] = resVertexPos[2];
            
            // 1
            resVertexPos[4] = resVertexPos[1];

            // 5
            resVertexPos[5].x = (tmpx + 1) * MapBlockWidth * 0.5f;
            resVertexPos[5].y = (tmpy - 1) * MapBlockHeight * 0.5f;
            
            return resVertexPos;
        }

        /// <summary>
        /// Appends shadow vertices one diagonal at a time, from the diagonal where column minus row
        /// is CurSize - 1 down to where it is -(CurSize - 1), so blocks higher on screen come
        /// first. For CurSize 3 the order is (0,2), (0,1), (1,2), (0,0), (1,1), (2,2), (1,0),
        /// (2,1), (2,0), with each block appearing once.
        /// </summary>
        private void GenerateShadowLayer()
        {
            for (int i = 0; i < CurSize; ++i) // 上半部分
            {
                for (int cnt = 0; cnt <= i; ++cnt)
                {
                    var row = cnt;
                    var col = CurSize - 1 - i + cnt;
                    var index = row * CurSize + col; // 当前是第几个区块
                    // Recorded so the incremental path of GetVertexStream can find this block's
                    // shadow vertices.
                    _blockRenderInfoList[index].VertexCacheShadowOffset = _vertexShadowCachedStream.Count;
                    _vertexShadowCachedStream.AddRange(_blockRenderInfoList[index].GetShadowVertex());
                }
            }
            // Lower half: diagonals where the row exceeds the column, each starting at row i,
            // column 0.
            for (int i = 1; i < CurSize; ++i)
            {
                for (int cnt = 0; cnt <= CurSize - 1 - i; ++cnt)
                {
                    var row = cnt + i;
                    var col = cnt;
                    var index = row * CurSize + col;
                    _blockRenderInfoList[index].VertexCacheShadowOffset = _vertexShadowCachedStream.Count;
                    _vertexShadowCachedStream.AddRange(_blockRenderInfoList[index].GetShadowVertex());
                }
            }
        }
        
        private void GenerateBorderLayer()
        {
        }
        
        /// <summary>
        /// Uses the same diagonal order as GenerateShadowLayer, so a block's sprite and shadow hold
        /// matching places in their separate streams.
        /// </summary>
        private void GenerateTilemapLayer()
        {
            for (var i = 0; i < CurSize; ++i) // 上半部分
            {
                for (int cnt = 0; cnt <= i; ++cnt)
                {
                    var row = cnt;
                    var col = CurSize - 1 - i + cnt;
                    var index = row * CurSize + col; // 当前是第几个区块
                    // Recorded so the incremental path of GetVertexStream can find this block's
                    // sprite vertices.
                    _blockRenderInfoList[index].VertexCacheOffset = _vertexCachedStream.Count;
                    _vertexCachedStream.AddRange(_blockRenderInfoList[index].GetSpriteUIVertex());
                }
            }
            for (var i = 1; i < CurSize; ++i)
            {
                for (var cnt = 0; cnt <= CurSize - 1 - i; ++cnt)
                {
                    var row = cnt + i;
                    var col = cnt;
                    var index = row * CurSize + col;
                    _blockRenderInfoList[index].VertexCacheOffset = _vertexCachedStream.Count;
                    _vertexCachedStream.AddRange(_blockRenderInfoList[index].GetSpriteUIVertex());
                }
            }
        }
        
        /// <summary>
        /// Walks the outer edge of a connected region of blocks and appends one corner point per
        /// step to polygon. blockDataList must not be empty, because element 0 is the starting
        /// block, and the method takes blocks out of the list as it visits them. The walk ends when
        /// the list runs out, when it steps again onto the first block it stepped onto, facing the
        /// same way, or, on a lone block, when it has turned once round it.
        /// </summary>
        public static void InitAreaBorderPolygon(List<MapBlockData> blockDataList, Vector2 offset, List<Vector2> polygon)
        {
            // Neighbours come from the WorldMapModel singleton, not from blockDataList, so the
            // walk can step onto blocks the list does not hold.
            WorldMapModel worldMapModel = SingletonObject.getInstance<WorldMapModel>();
            
            // Corner offset lengths: bigR is applied on both axes for diagonal corners, cosA along
            // x and cosB along y for straight ones.
            var bigR = Mathf.Sqrt(450);
            var cosA = 30 / Mathf.Sin(0.482217f);
            var cosB = 30 / Mathf.Sin(1.0885793f);
            var curBlockData = blockDataList[0];
            var leftData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Left, true);
            var rightData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Right, true);
            var upData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Up, true);
            var downData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Down, true);
            // The walk starts facing the first missing neighbour, checked in the order left, up,
            // right, down; a block with all four neighbours starts facing down.
            var dir = MoveDirection.Left;
            if (leftData == null)
                dir = MoveDirection.Left;
            else if (upData == null)
                dir = MoveDirection.Up;
            else if (rightData == null)
                dir = MoveDirection.Right;
            else
                dir = MoveDirection.Down;
            // firstLoop turns true after the first move, and loopBlockData and loopDir then hold
            // the state that ends the walk when it is met again.
            bool firstLoop = false;
            var startDir = dir;
            MapBlockData loopBlockData = null;
            var loopDir = dir;
            bool closed = false;
            polygon.Clear();
            do
            {
                // result starts at the block's center under the same diagonal projection, scaled
                // by MapBlockPosInterval.
                ByteCoordinate pos = curBlockData.GetBlockPos();
                Vector2 result = new Vector2((pos.X + pos.Y) * UI_Worldmap.MapBlockPosInterval.x, (pos.Y - pos.X) * UI_Worldmap.MapBlockPosInterval.y);
                bool nextOk;
                Vector2 addPos = Vector2.zero;
                if (dir == MoveDirection.Left)
                {
                    // nextData is the diagonal block beyond this corner, reached through whichever
                    // side neighbour exists, or null when neither does.
                    var nextData = leftData != null ? worldMapModel.GetNeighbor(leftData, MoveDirection.Down, true) : downData != null ? worldMapModel.GetNeighbor(downData, MoveDirection.Left, true) : null;
                    result.x -= UI_Worldmap.MapBlockPosInterval.x;
                    result.y += UI_Worldmap.MapBlockPosInterval.y;
                    // type counts existing blocks among the two side neighbours and the diagonal:
                    // 0 gives a straight offset along x, 1 a bigR offset on both axes, and 2 or 3
                    // a straight offset along y, with signs set by which neighbour exists.
                    var type = (leftData != null ? 1 : 0) + (downData != null ? 1 : 0) + (nextData != null ? 1 : 0);
                    switch (type)
                    {
                        case 0:
                            addPos.x = -cosA;
                            break;
                        case 1:
                            addPos.x = -bigR;
                            addPos.y = leftData != null ? -bigR : bigR;
                            break;
                        default:
                            addPos.y = leftData != null ? -cosB : cosB;
                            break;
                    }
                    // The walk may move on only if the up neighbour exists; otherwise it turns to
                    // face up on the same block and places another corner.
                    nextOk = upData != null;
                    if (!nextOk)
                        dir = MoveDirection.Up;
                }
                else if (dir == MoveDirection.Up)
                {
                    // Same pattern one turn further on: the corner sits two intervals above the
                    // center, and a missing right neighbour turns the walk to face right.
                    var nextData = upData != null ? worldMapModel.GetNeighbor(upData, MoveDirection.Left, true) : leftData != null ? worldMapModel.GetNeighbor(leftData, MoveDirection.Up, true) : null;
                    result.y += UI_Worldmap.MapBlockPosInterval.y * 2;
                    var type = (upData != null ? 1 : 0) + (leftData != null ? 1 : 0) + (nextData != null ? 1 : 0);
                    switch (type)
                    {
                        case 0:
                            addPos.y = cosB;
                            break;
                        case 1:
                            addPos.y = bigR;
                            addPos.x = upData != null ? -bigR : bigR;
                            break;
                        default:
                            addPos.x = upData != null ? -cosA : cosA;
                            break;
                    }
                    nextOk = rightData != null;
                    if (!nextOk)
                        dir = MoveDirection.Right;
                }
                else if (dir == MoveDirection.Right)
                {
                    // The corner sits one interval right and up; a missing down neighbour turns
                    // the walk to face down.
                    var nextData = rightData != null ? worldMapModel.GetNeighbor(rightData, MoveDirection.Up, true) : upData != null ? worldMapModel.GetNeighbor(upData, MoveDirection.Right, true) : null;
                    result.x += UI_Worldmap.MapBlockPosInterval.x;
                    result.y += UI_Worldmap.MapBlockPosInterval.y;
                    var type = (rightData != null ? 1 : 0) + (upData != null ? 1 : 0) + (nextData != null ? 1 : 0);
                    switch (type)
                    {
                        case 0:
                            addPos.x = cosA;
                            break;
                        case 1:
                            addPos.x = bigR;
                            addPos.y = rightData != null ? bigR : -bigR;
                            break;
                        default:
                            addPos.y = rightData != null ? cosB : -cosB;
                            break;
                    }
                    nextOk = downData != null;
                    if (!nextOk)
                        dir = MoveDirection.Down;
                }
                else
                {
                    // The corner is the center itself; a missing left neighbour turns the walk to
                    // face left, which completes the turn order Left, Up, Right, Down.
                    var nextData = downData != null ? worldMapModel.GetNeighbor(downData, MoveDirection.Right, true) : rightData != null ? worldMapModel.GetNeighbor(rightData, MoveDirection.Down, true) : null;
                    var type = (downData != null ? 1 : 0) + (rightData != null ? 1 : 0) + (nextData != null ? 1 : 0);
                    switch (type)
                    {
                        case 0:
                            addPos.y = -cosB;
                            break;
                        case 1:
                            addPos.y = -bigR;
                            addPos.x = downData != null ? bigR : -bigR;
                            break;
                        default:
                            addPos.x = downData != null ? cosA : -cosA;
                            break;
                    }
                    nextOk = leftData != null;
                    if (!nextOk)
                        dir = MoveDirection.Left;
                }
                // Corners are appended in walk order and shifted by offset.
                polygon.Add(offset + result + addPos);
                if (nextOk)
                {
                    // When moving on, the walk steps onto the diagonal block beyond the next
                    // neighbour and turns back one step if that block exists; otherwise it steps
                    // onto the neighbour and keeps its facing. For Left with up neighbour U, it
                    // goes to U's left neighbour facing Down, or to U itself still facing Left.
                    if (dir == MoveDirection.Left)
                    {
                        var data = worldMapModel.GetNeighbor(upData, MoveDirection.Left, true);
                        curBlockData = data != null ? data : upData;
                        dir = data != null ? MoveDirection.Down : MoveDirection.Left;
                    }
                    else if (dir == MoveDirection.Up)
                    {
                        var data = worldMapModel.GetNeighbor(rightData, MoveDirection.Up, true);
                        curBlockData = data != null ? data : rightData;
                        dir = data != null ? MoveDirection.Left : MoveDirection.Up;
                    }
                    else if (dir == MoveDirection.Right)
                    {
                        var data = worldMapModel.GetNeighbor(downData, MoveDirection.Right, true);
                        curBlockData = data != null ? data : downData;
                        dir = data != null ? MoveDirection.Up : MoveDirection.Right;
                    }
                    else if (dir == MoveDirection.Down)
                    {
                        var data = worldMapModel.GetNeighbor(leftData, MoveDirection.Down, true);
                        curBlockData = data != null ? data : leftData;
                        dir = data != null ? MoveDirection.Right : MoveDirection.Down;
                    }
                    // Meeting the recorded first block again with the same facing means the
                    // outline has closed.
                    if (firstLoop && curBlockData == loopBlockData && dir == loopDir)
                        closed = true;
                    // Visited blocks leave the list, but the first block moved onto is put back at
                    // the end and recorded as the loop mark, so it can be matched and removed when
                    // the walk returns.
                    blockDataList.Remove(curBlockData);
                    if (!firstLoop)
                    {
                        blockDataList.Add(curBlockData);
                        loopBlockData = curBlockData;
                        loopDir = dir;
                        firstLoop = true;
                    }
                    // Neighbours are refreshed only while blocks remain, because an empty list
                    // ends the loop.
                    if (blockDataList.Count > 0)
                    {
                        leftData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Left, true);
                        rightData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Right, true);
                        upData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Up, true);
                        downData = worldMapModel.GetNeighbor(curBlockData, MoveDirection.Down, true);
                    }
                }
                else if (!firstLoop && dir == startDir)
                    closed = true;
            } while (blockDataList.Count > 0 && !closed);
        }
        
        /// <summary>
        /// Maps a cell of a 2x2 footprint to a 1-based ordinal, x + 2 * y + 1, so (1,1) gives 4.
        /// </summary>
        public static readonly Dictionary<Vector2Int, int> MapBlockOffsetMulti2X2 = new Dictionary<Vector2Int, int>()
        {
            { new Vector2Int(0, 0), 1 },
            { new Vector2Int(1, 0), 2 },
            { new Vector2Int(0, 1), 3 },
            { new Vector2Int(1, 1), 4 }
        };
        /// <summary>
        /// Same for 3x3 as x + 3 * y + 1, so (2,1) gives 6.
        /// </summary>
        public static readonly Dictionary<Vector2Int, int> MapBlockOffsetMulti3X3 = new Dictionary<Vector2Int, int>()
        {
            { new Vector2Int(0, 0), 1 },
            { new Vector2Int(1, 0), 2 },
            { new Vector2Int(2, 0), 3 },
            { new Vector2Int(0, 1), 4 },
            { new Vector2Int(1, 1), 5 },
            { new Vector2Int(2, 1), 6 },
            { new Vector2Int(0, 2), 7 },
            { new Vector2Int(1, 2), 8 },
            { new Vector2Int(2, 2), 9 }
        }; 

        /// <summary>
        /// Vector2 offset for each cell of a 2x2 footprint, keyed like MapBlockOffsetMulti2X2.
        /// </summary>
        public static readonly Dictionary<Vector2Int, Vector2> MapBlockOffsetPositionMulti2X2 =
            new Dictionary<Vector2Int, Vector2>()
            {
                { new Vector2Int(0, 0), new Vector2(2 * 1.0f, 0 * 1.0f) },
                { new Vector2Int(1, 0), new Vector2(0 * 1.0f, 0 * 1.0f) },
                { new Vector2Int(0, 1), new Vector2(0 * 1.0f, -2 * 1.0f) },
                { new Vector2Int(1, 1), new Vector2(2 * 1.0f, 0 * 1.0f) },
            };

        /// <summary>
        /// Vector2 offset for each cell of a 3x3 footprint, keyed like MapBlockOffsetMulti3X3.
        /// </summary>
        public static readonly Dictionary<Vector2Int, Vector2> MapBlockOffsetPositionMulti3X3 =
            new Dictionary<Vector2Int, Vector2>()
            {
                { new Vector2Int(0, 0), new Vector2(0.5f * 1.0f, 6.5f * 1.0f) },
                { new Vector2Int(1, 0), new Vector2(0 * 1.0f, 3.5f * 1.0f) },
                { new Vector2Int(2, 0), new Vector2(0 * 1.0f, 5.5f * 1.0f) },
                { new Vector2Int(0, 1), new Vector2(0 * 1.0f, 4.5f * 1.0f) },
                { new Vector2Int(1, 1), new Vector2(0 * 1.0f, 6.5f * 1.0f) },
                { new Vector2Int(2, 1), new Vector2(0 * 1.0f, 3.5f * 1.0f) },
                { new Vector2Int(0, 2), new Vector2(0 * 1.0f, 2.5f * 1.0f) },
                { new Vector2Int(1, 2), new Vector2(0 * 1.0f, 4.5f * 1.0f) },
                { new Vector2Int(2, 2), new Vector2(-0.5f * 1.0f, 6.5f * 1.0f) }
            };
    }
}

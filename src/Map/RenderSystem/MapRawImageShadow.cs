/*
 * Behaves like MapRawImage but builds its mesh from the render system's out-parameter
 * GetVertexStream overload.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Map.RenderSystem
{
    public class MapRawImageShadow : MapRawImage
    {
        protected override List<UIVertex> GetVertexStreamFromRenderSystem(MapRenderSystem renderSystem)
        {
            renderSystem.GetVertexStream(out List<UIVertex> list);
            return list;
        }
    }
}

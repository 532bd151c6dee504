// Stand-in for Unity UI: canvas scaler, raycaster, masks and mesh effects (keep their values, draw nothing).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class CanvasScaler : UIBehaviour
	{
		public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize, ConstantPhysicalSize }
		public enum ScreenMatchMode { MatchWidthOrHeight, Expand, Shrink }
		public enum Unit { Centimeters, Millimeters, Inches, Points, Picas }

		public ScaleMode uiScaleMode { get; set; }
		public float referencePixelsPerUnit { get; set; } = 100f;
		public float scaleFactor { get; set; } = 1f;
		public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
		public ScreenMatchMode screenMatchMode { get; set; }
		public float matchWidthOrHeight { get; set; }
		public Unit physicalUnit { get; set; } = Unit.Points;
		public float fallbackScreenDPI { get; set; } = 96f;
		public float defaultSpriteDPI { get; set; } = 96f;
		public float dynamicPixelsPerUnit { get; set; } = 1f;
	}

	public class GraphicRaycaster : BaseRaycaster
	{
		public enum BlockingObjects { None, TwoD, ThreeD, All }
		public bool ignoreReversedGraphics { get; set; } = true;
		public BlockingObjects blockingObjects { get; set; }
		public override Camera eventCamera => null;
		/// <summary>
		/// Finds no graphics, so pointer raycasts from this raycaster never hit a UI element.
		/// Unity's GraphicRaycaster adds each graphic under the pointer.
		/// </summary>
		public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
	}

	public class Mask : UIBehaviour, IMaterialModifier
	{
		public bool showMaskGraphic { get; set; } = true;
		public RectTransform rectTransform => transform as RectTransform;
		public Graphic graphic => this.Existing<Graphic>();
		public virtual bool MaskEnabled() => IsActive() && graphic != null;
		/// <summary>
		/// Every point counts as inside the mask. Unity tests the point against the mask's
		/// rectangle.
		/// </summary>
		public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) => true;
		public virtual Material GetModifiedMaterial(Material baseMaterial) => baseMaterial;
	}

	public class RectMask2D : UIBehaviour
	{
		public Vector4 padding { get; set; }
		public Vector2Int softness { get; set; }
		public RectTransform rectTransform => transform as RectTransform;
		public Rect canvasRect => rectTransform != null ? rectTransform.rect : default;
		public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) => true;
		public virtual void PerformClipping() { }
		public void AddClippable(IClippable clippable) { }
		public void RemoveClippable(IClippable clippable) { }
	}

	/// <summary>The vertices of a graphic while its mesh is built; nothing draws them.</summary>
	public class VertexHelper : System.IDisposable
	{
		readonly List<UIVertex> m_Vertices = new List<UIVertex>();
		readonly List<int> m_Indices = new List<int>();

		public int currentVertCount => m_Vertices.Count;
		public int currentIndexCount => m_Indices.Count;

		public void Clear() { m_Vertices.Clear(); m_Indices.Clear(); }
		public void Dispose() => Clear();
		public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = m_Vertices[i];
		public void SetUIVertex(UIVertex vertex, int i) => m_Vertices[i] = vertex;
		public void AddVert(UIVertex v) => m_Vertices.Add(v);
		public void AddVert(Vector3 position, Color32 color, Vector4 uv0) => m_Vertices.Add(new UIVertex { position = position, color = color, uv0 = uv0 });
		public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }

		public void AddUIVertexQuad(UIVertex[] verts)
		{
			int start = currentVertCount;
			for (int i = 0; i < 4; i++)
				AddVert(verts[i]);
			AddTriangle(start, start + 1, start + 2);
			AddTriangle(start + 2, start + 3, start);
		}

		public void AddUIVertexStream(List<UIVertex> verts, List<int> indices)
		{
			if (verts != null)
				m_Vertices.AddRange(verts);
			if (indices != null)
				m_Indices.AddRange(indices);
		}

		public void AddUIVertexTriangleStream(List<UIVertex> verts)
		{
			if (verts == null)
				return;
			int start = currentVertCount;
			m_Vertices.AddRange(verts);
			for (int i = 0; i < verts.Count; i++)
				m_Indices.Add(start + i);
		}

		public void GetUIVertexStream(List<UIVertex> stream)
		{
			stream.Clear();
			foreach (int i in m_Indices)
				stream.Add(m_Vertices[i]);
		}
	}

	public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier
	{
		protected Graphic graphic => this.Existing<Graphic>();
		public abstract void ModifyMesh(VertexHelper vh);
	}

	public class Shadow : BaseMeshEffect
	{
		public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
		public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
		public bool useGraphicAlpha { get; set; } = true;
		/// <summary>
		/// Adds no vertices, so Shadow and Outline change nothing on screen. Unity's versions add
		/// offset copies of the mesh in effectColor.
		/// </summary>
		public override void ModifyMesh(VertexHelper vh) { }
	}

	public class Outline : Shadow { }

}

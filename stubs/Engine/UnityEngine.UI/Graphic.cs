// Stand-in for Unity UI: Graphic, MaskableGraphic, Image, RawImage, Text (keep their values, draw nothing).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public interface ICanvasElement
	{
		void Rebuild(CanvasUpdate executing);
		Transform transform { get; }
		void LayoutComplete();
		void GraphicUpdateComplete();
		bool IsDestroyed();
	}

	public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

	public interface IMaskable { void RecalculateMasking(); }
	public interface IClippable { GameObject gameObject { get; } void RecalculateClipping(); RectTransform rectTransform { get; } void Cull(Rect clipRect, bool validRect); void SetClipRect(Rect value, bool validRect); }
	public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }
	public interface IMeshModifier { void ModifyMesh(VertexHelper verts); }

	[RequireComponent(typeof(RectTransform))]
	public abstract class Graphic : UIBehaviour, ICanvasElement
	{
		[SerializeField] protected Material m_Material;
		[SerializeField] Color m_Color = Color.white;
		[SerializeField] bool m_RaycastTarget = true;
		float m_Alpha = 1f;

		public static Material defaultGraphicMaterial { get; } = new Material((Shader)null);

		public virtual Color color { get => m_Color; set { m_Color = value; SetVerticesDirty(); } }
		public virtual bool raycastTarget { get => m_RaycastTarget; set => m_RaycastTarget = value; }
		public Vector4 raycastPadding { get; set; }
		/// <summary>
		/// Always -1 here; Unity reports the renderer's absolute depth, which is -1 only until the
		/// graphic has been drawn.
		/// </summary>
		public int depth => -1;
		public RectTransform rectTransform => transform as RectTransform;
		public CanvasRenderer canvasRenderer => this.Existing<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>();

		/// <summary>
		/// Returns the nearest Canvas even when it is disabled; Unity takes the nearest one that is
		/// active and enabled.
		/// </summary>
		public Canvas canvas
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Canvas c = t.Existing<Canvas>();
					if (c != null)
						return c;
				}
				return null;
			}
		}
		public virtual Material defaultMaterial => defaultGraphicMaterial;
		public virtual Material material { get => m_Material != null ? m_Material : defaultMaterial; set => m_Material = value; }
		public virtual Material materialForRendering => material;
		public virtual Texture mainTexture => null;

		public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
		/// <summary>
		/// These dirty marks and the Register/Unregister callback methods below do nothing, so no
		/// rebuild is queued and no registered action is ever called, unlike Unity.
		/// </summary>
		public virtual void SetLayoutDirty() { }
		public virtual void SetVerticesDirty() { }
		public virtual void SetMaterialDirty() { }
		public virtual void Rebuild(CanvasUpdate update) { }
		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
		public virtual void SetNativeSize() { }
		/// <summary>
		/// Unity's Graphic.Raycast does not test raycastTarget, but it asks ICanvasRaycastFilter
		/// components and CanvasGroups up the hierarchy; this stub only checks these two flags.
		/// </summary>
		public virtual bool Raycast(Vector2 sp, Camera eventCamera) => isActiveAndEnabled && raycastTarget;
		public Vector2 PixelAdjustPoint(Vector2 point) => point;
		public Rect GetPixelAdjustedRect() => rectTransform != null ? rectTransform.rect : default;
		protected virtual void OnPopulateMesh(VertexHelper vh) { }
		protected virtual void UpdateGeometry() { }
		protected virtual void UpdateMaterial() { }

		/// <summary>Alpha of the renderer (not of color), reached at once.</summary>
		public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => m_Alpha = alpha;
		/// <summary>
		/// No tween: the color is left as it is, where Unity fades the renderer color over the
		/// duration.
		/// </summary>
		public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { }
		public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB) { }
		public float GetAlphaOfRenderer() => m_Alpha;

		public void RegisterDirtyLayoutCallback(Events.UnityAction action) { }
		public void UnregisterDirtyLayoutCallback(Events.UnityAction action) { }
		public void RegisterDirtyVerticesCallback(Events.UnityAction action) { }
		public void UnregisterDirtyVerticesCallback(Events.UnityAction action) { }
		public void RegisterDirtyMaterialCallback(Events.UnityAction action) { }
		public void UnregisterDirtyMaterialCallback(Events.UnityAction action) { }
	}

	public abstract class MaskableGraphic : Graphic, IMaskable, IMaterialModifier
	{
		[SerializeField] bool m_Maskable = true;
		public bool maskable { get => m_Maskable; set => m_Maskable = value; }
		public bool isMaskingGraphic { get; set; }
		public MaskableGraphic.CullStateChangedEvent onCullStateChanged { get; set; } = new CullStateChangedEvent();
		public virtual Material GetModifiedMaterial(Material baseMaterial) => baseMaterial;
		public virtual void RecalculateMasking() { }
		public virtual void RecalculateClipping() { }
		public virtual void Cull(Rect clipRect, bool validRect) { }
		public virtual void SetClipRect(Rect clipRect, bool validRect) { }
		public virtual void SetClipSoftness(Vector2 clipSoftness) { }

		[System.Serializable]
		public class CullStateChangedEvent : Events.UnityEvent<bool> { }
	}

	public class Image : MaskableGraphic, ILayoutElement
	{
		public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
		public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }
		public enum OriginHorizontal { Left, Right }
		public enum OriginVertical { Bottom, Top }
		public enum Origin90 { BottomLeft, TopLeft, TopRight, BottomRight }
		public enum Origin180 { Bottom, Left, Top, Right }
		public enum Origin360 { Bottom, Right, Top, Left }

		[SerializeField] Sprite m_Sprite;
		[SerializeField] Type m_Type = Type.Simple;
		[SerializeField] bool m_PreserveAspect;
		[SerializeField] bool m_FillCenter = true;
		[SerializeField] FillMethod m_FillMethod = FillMethod.Radial360;
		[SerializeField] float m_FillAmount = 1f;
		[SerializeField] bool m_FillClockwise = true;
		[SerializeField] int m_FillOrigin;
		Sprite m_OverrideSprite;

		public Sprite sprite { get => m_Sprite; set { m_Sprite = value; SetAllDirty(); } }
		public Sprite overrideSprite { get => m_OverrideSprite != null ? m_OverrideSprite : sprite; set { m_OverrideSprite = value; SetAllDirty(); } }
		public Type type { get => m_Type; set => m_Type = value; }
		public bool preserveAspect { get => m_PreserveAspect; set => m_PreserveAspect = value; }
		public bool fillCenter { get => m_FillCenter; set => m_FillCenter = value; }
		public FillMethod fillMethod { get => m_FillMethod; set => m_FillMethod = value; }
		public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
		public bool fillClockwise { get => m_FillClockwise; set => m_FillClockwise = value; }
		public int fillOrigin { get => m_FillOrigin; set => m_FillOrigin = value; }
		public float alphaHitTestMinimumThreshold { get; set; }
		public bool useSpriteMesh { get; set; }
		public float pixelsPerUnitMultiplier { get; set; } = 1f;
		/// <summary>
		/// Fixed at 100 times the multiplier; Unity divides the sprite's pixels per unit by the
		/// canvas reference pixels per unit.
		/// </summary>
		public float pixelsPerUnit => 100f * pixelsPerUnitMultiplier;
		public bool hasBorder => false;
		public override Texture mainTexture => overrideSprite != null ? overrideSprite.texture : null;

		/// <summary>
		/// Uses the sprite rect in pixels as it is; Unity divides by pixelsPerUnit and also sets
		/// anchorMax to anchorMin.
		/// </summary>
		public override void SetNativeSize()
		{
			Sprite s = overrideSprite;
			if (s != null && rectTransform != null)
				rectTransform.sizeDelta = new Vector2(s.rect.width, s.rect.height);
		}

		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual float minWidth => 0f;
		public virtual float preferredWidth => overrideSprite != null ? overrideSprite.rect.width : 0f;
		public virtual float flexibleWidth => -1f;
		public virtual float minHeight => 0f;
		public virtual float preferredHeight => overrideSprite != null ? overrideSprite.rect.height : 0f;
		public virtual float flexibleHeight => -1f;
		public virtual int layoutPriority => 0;
	}

	public class RawImage : MaskableGraphic
	{
		[SerializeField] Texture m_Texture;
		[SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

		public Texture texture { get => m_Texture; set { m_Texture = value; SetAllDirty(); } }
		public Rect uvRect { get => m_UVRect; set => m_UVRect = value; }
		public override Texture mainTexture => m_Texture;

		/// <summary>
		/// Unity rounds the width and height to whole numbers and sets anchorMax to anchorMin; this
		/// stub does neither.
		/// </summary>
		public override void SetNativeSize()
		{
			if (m_Texture != null && rectTransform != null)
				rectTransform.sizeDelta = new Vector2(m_Texture.width * uvRect.width, m_Texture.height * uvRect.height);
		}
	}

	public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
	public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

	public class Text : MaskableGraphic, ILayoutElement
	{
		[SerializeField] protected string m_Text = string.Empty;
		[SerializeField] Font m_Font;
		[SerializeField] int m_FontSize = 14;

		public virtual string text { get => m_Text; set { m_Text = value ?? string.Empty; SetVerticesDirty(); } }
		public Font font { get => m_Font; set => m_Font = value; }
		public int fontSize { get => m_FontSize; set => m_FontSize = value; }
		public FontStyle fontStyle { get; set; }
		public TextAnchor alignment { get; set; }
		public bool alignByGeometry { get; set; }
		public bool supportRichText { get; set; } = true;
		public bool resizeTextForBestFit { get; set; }
		public int resizeTextMinSize { get; set; } = 10;
		public int resizeTextMaxSize { get; set; } = 40;
		public HorizontalWrapMode horizontalOverflow { get; set; }
		public VerticalWrapMode verticalOverflow { get; set; }
		public float lineSpacing { get; set; } = 1f;
		public float pixelsPerUnit => 1f;
		public override Texture mainTexture => null;

		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual float minWidth => 0f;
		public virtual float preferredWidth => TextSize.Width(m_Text, m_FontSize);
		public virtual float flexibleWidth => -1f;
		public virtual float minHeight => 0f;
		public virtual float preferredHeight => TextSize.Height(m_Text, m_FontSize);
		public virtual float flexibleHeight => -1f;
		public virtual int layoutPriority => 0;
	}

	/// <summary>Rough text size with no font: half an em per character, one line per line break.</summary>
	/// <summary>Finds a component without making one (placeholder objects make any component asked with GetComponent).</summary>
	internal static class ComponentLookup
	{
		internal static T Existing<T>(this Component c) where T : class
		{
			T[] found = c.GetComponents<T>();
			return found.Length > 0 ? found[0] : null;
		}
	}

	internal static class TextSize
	{
		public static float Width(string text, float fontSize)
		{
			if (string.IsNullOrEmpty(text))
				return 0f;
			int longest = 0;
			foreach (string line in text.Split('\n'))
				longest = System.Math.Max(longest, StripTags(line).Length);
			return longest * fontSize * 0.5f;
		}

		public static float Height(string text, float fontSize) => string.IsNullOrEmpty(text) ? 0f : text.Split('\n').Length * fontSize * 1.2f;

		public static string StripTags(string text) => text == null ? string.Empty : System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", string.Empty);
	}
}

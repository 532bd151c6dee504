// Stand-in for Unity UI: layout components and interfaces (keep their values; no layout pass runs).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public interface ILayoutElement
	{
		void CalculateLayoutInputHorizontal();
		void CalculateLayoutInputVertical();
		float minWidth { get; }
		float preferredWidth { get; }
		float flexibleWidth { get; }
		float minHeight { get; }
		float preferredHeight { get; }
		float flexibleHeight { get; }
		int layoutPriority { get; }
	}

	public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
	public interface ILayoutGroup : ILayoutController { }
	public interface ILayoutSelfController : ILayoutController { }
	public interface ILayoutIgnorer { bool ignoreLayout { get; } }

	public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
	{
		[SerializeField] protected RectOffset m_Padding = new RectOffset();
		[SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;

		public RectOffset padding { get => m_Padding; set => m_Padding = value; }
		public TextAnchor childAlignment { get => m_ChildAlignment; set => m_ChildAlignment = value; }
		protected RectTransform rectTransform => transform as RectTransform;

		protected List<RectTransform> rectChildren
		{
			get
			{
				List<RectTransform> list = new List<RectTransform>();
				for (int i = 0; i < transform.childCount; i++)
					if (transform.GetChild(i) is RectTransform rt && rt.gameObject.activeInHierarchy)
						list.Add(rt);
				return list;
			}
		}

		public virtual void CalculateLayoutInputHorizontal() { }
		public abstract void CalculateLayoutInputVertical();
		public virtual float minWidth => 0f;
		public virtual float preferredWidth => 0f;
		public virtual float flexibleWidth => -1f;
		public virtual float minHeight => 0f;
		public virtual float preferredHeight => 0f;
		public virtual float flexibleHeight => -1f;
		public virtual int layoutPriority => 0;
		public abstract void SetLayoutHorizontal();
		public abstract void SetLayoutVertical();
		protected void SetDirty() { }
	}

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		public float spacing { get; set; }
		public bool childForceExpandWidth { get; set; } = true;
		public bool childForceExpandHeight { get; set; } = true;
		public bool childControlWidth { get; set; } = true;
		public bool childControlHeight { get; set; } = true;
		public bool childScaleWidth { get; set; }
		public bool childScaleHeight { get; set; }
		public bool reverseArrangement { get; set; }
		public override void CalculateLayoutInputVertical() { }
		public override void SetLayoutHorizontal() { }
		/// <summary>
		/// No layout pass runs: children are never sized or placed, while Unity arranges them along
		/// the axis using spacing, padding and the child control flags.
		/// </summary>
		public override void SetLayoutVertical() { }
	}

	public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

	public class GridLayoutGroup : LayoutGroup
	{
		public enum Corner { UpperLeft, UpperRight, LowerLeft, LowerRight }
		public enum Axis { Horizontal, Vertical }
		public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }

		public Corner startCorner { get; set; }
		public Axis startAxis { get; set; }
		public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
		public Vector2 spacing { get; set; }
		public Constraint constraint { get; set; }
		public int constraintCount { get; set; } = 2;
		public override void CalculateLayoutInputVertical() { }
		public override void SetLayoutHorizontal() { }
		public override void SetLayoutVertical() { }
	}

	public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
	{
		public virtual bool ignoreLayout { get; set; }
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual float minWidth { get; set; } = -1f;
		public virtual float minHeight { get; set; } = -1f;
		public virtual float preferredWidth { get; set; } = -1f;
		public virtual float preferredHeight { get; set; } = -1f;
		public virtual float flexibleWidth { get; set; } = -1f;
		public virtual float flexibleHeight { get; set; } = -1f;
		public virtual int layoutPriority { get; set; } = 1;
	}

	public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
	{
		public enum FitMode { Unconstrained, MinSize, PreferredSize }
		public FitMode horizontalFit { get; set; }
		public FitMode verticalFit { get; set; }
		/// <summary>
		/// Does nothing, so the rect is never resized; Unity sets it to the min or preferred size
		/// according to the fit mode.
		/// </summary>
		public virtual void SetLayoutHorizontal() { }
		public virtual void SetLayoutVertical() { }
	}


	public class LayoutRebuilder
	{
		/// <summary>
		/// Both are empty; Unity computes the layout under the root at once, or queues it for the
		/// next canvas update.
		/// </summary>
		public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
		public static void MarkLayoutForRebuild(RectTransform rect) { }
	}


}

// Stand-in for the Unity engine: Canvas, CanvasGroup and CanvasRenderer (keep their values, draw nothing).
namespace UnityEngine
{
	public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

	[RequireComponent(typeof(RectTransform))]
	public sealed class Canvas : Behaviour
	{
		RenderMode m_RenderMode;

		public delegate void WillRenderCanvases();
		public static event WillRenderCanvases willRenderCanvases;

		public RenderMode renderMode
		{
			get => m_RenderMode;
			set
			{
				m_RenderMode = value;
				FitScreen();
			}
		}

		public Camera worldCamera { get; set; }
		public int sortingOrder { get; set; }
		public bool overrideSorting { get; set; }
		/// <summary>
		/// Unlike Unity, setting this does not redo the screen fit below.
		/// </summary>
		public float scaleFactor { get; set; } = 1f;
		public bool isRootCanvas => transform.parent == null || transform.parent.GetComponentInParent<Canvas>() == null;

		public Canvas rootCanvas
		{
			get
			{
				Canvas root = this;
				for (Transform t = transform.parent; t != null; t = t.parent)
					if (t.gameObject.GetComponentNoCreate(typeof(Canvas)) is Canvas c)
						root = c;
				return root;
			}
		}

		void Awake() => FitScreen();

		void FitScreen()
		{
			if (m_RenderMode == RenderMode.WorldSpace || !(transform is RectTransform rt) || !isRootCanvas)
				return;
			rt.anchorMin = Vector2.zero;
			rt.anchorMax = Vector2.zero;
			rt.pivot = new Vector2(0.5f, 0.5f);
			rt.sizeDelta = new Vector2(Screen.width / scaleFactor, Screen.height / scaleFactor);
			rt.anchoredPosition = rt.sizeDelta * 0.5f;
		}

		public static void ForceUpdateCanvases() => willRenderCanvases?.Invoke();

		internal static void FrameRendered() => willRenderCanvases?.Invoke();
	}

	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
		public bool interactable { get; set; } = true;
		public bool blocksRaycasts { get; set; } = true;
		public bool ignoreParentGroups { get; set; }
	}

	public sealed class CanvasRenderer : Component
	{
		Color color = Color.white;

		public bool cull { get; set; }
		public void SetColor(Color c) => color = c;
		public Color GetColor() => color;
		public void SetAlpha(float alpha) => color.a = alpha;
		public float GetAlpha() => color.a;
	}
}

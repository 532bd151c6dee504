// Stand-in for Unity UI Extensions: its namespaces, with UILineRenderer (keeps its points, draws nothing) and the FloatTween value (src calls no member of either).
namespace UnityEngine.UI.Extensions
{
	public class UILineRenderer : MaskableGraphic
	{
		public Vector2[] Points { get; set; } = new Vector2[0];
		public float LineThickness { get; set; } = 2f;
	}
}

namespace UnityEngine.UI.Extensions.Tweens
{
	public struct FloatTween
	{
		public float startFloat { get; set; }
		public float targetFloat { get; set; }
		public float duration { get; set; }
	}
}

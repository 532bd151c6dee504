// Stand-in for UIParticle (Coffee.UIExtensions): particles shown in UI; keeps its values and draws nothing (src calls none of its members).
namespace Coffee.UIExtensions
{
	public class UIParticle : UnityEngine.UI.MaskableGraphic
	{
		public float scale { get; set; } = 1f;
	}
}

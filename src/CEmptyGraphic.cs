using UnityEngine.UI;

/// <summary>
/// A graphic that draws nothing and only catches pointer raycasts (to block clicks on what it covers).
/// </summary>
public class CEmptyGraphic : MaskableGraphic
{
	protected override void OnPopulateMesh(VertexHelper vh)
	{
		vh.Clear();
	}
}

using UnityEngine;

/// <summary>
/// A grid of flat rows of hexagons where every odd row sits half a cell to the right: sizes its RectTransform to
/// the grid and places a cell (row, col) from its top-left corner.
/// </summary>
public class HorizontalHexagonNet : MonoBehaviour
{
	public float CellWidth = 96f;

	public float CellHeight = 110f;

	/// <summary>
	/// Rows overlap by a quarter of a cell, as hexagons do.
	/// </summary>
	private float RowStep => CellHeight * 0.75f;

	public void UpdateSize(byte height, byte width)
	{
		RectTransform rect = GetComponent<RectTransform>();
		if (rect == null)
			return;
		float w = width * CellWidth + (height > 1 ? CellWidth * 0.5f : 0f);
		float h = height > 0 ? (height - 1) * RowStep + CellHeight : 0f;
		rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, w);
		rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, h);
	}

	/// <summary>
	/// The centre of the cell, from the grid's top-left corner (y downward is negative).
	/// </summary>
	public Vector2 LocationToPoint(byte row, byte col)
	{
		float x = (col + (row % 2) * 0.5f) * CellWidth + CellWidth * 0.5f;
		float y = -(row * RowStep + CellHeight * 0.5f);
		return new Vector2(x, y);
	}
}

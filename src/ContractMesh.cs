/*
 * Setting Progress clamps the value and marks the vertices dirty, so Unity calls OnPopulateMesh to
 * rebuild the quad. Setting Texture marks the material dirty, and mainTexture hands that texture
 * to the graphic.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A quad showing Texture that contracts toward its centre as Progress goes from 0 to 1 (the screen-shrink
/// transition).
/// </summary>
public class ContractMesh : MaskableGraphic
{
	private float _progress;
	private Texture _texture;

	public float Progress
	{
		get => _progress;
		set
		{
			// A value such as 1.5 becomes 1 and -0.2 becomes 0, so the scale in OnPopulateMesh
			// never goes negative.
			_progress = Mathf.Clamp01(value);
			SetVerticesDirty();
		}
	}

	public Texture Texture
	{
		get => _texture;
		set
		{
			_texture = value;
			SetMaterialDirty();
		}
	}

	public override Texture mainTexture => _texture;

	protected override void OnPopulateMesh(VertexHelper vh)
	{
		vh.Clear();
		Rect rect = GetPixelAdjustedRect();
		// The scale is 1 − progress. A 200×100 rect at Progress 0.25 gives half extents of 75 by
		// 37.5 around the centre, and Progress 1 leaves a quad of zero area.
		float scale = 1f - _progress;
		Vector2 half = rect.size * (scale / 2f);
		Vector2 center = rect.center;
		Color32 tint = color;
		// The UVs always span the whole texture, so the image shrinks with the quad rather than
		// being cropped.
		vh.AddVert(new Vector3(center.x - half.x, center.y - half.y), tint, new Vector4(0, 0, 0, 0));
		vh.AddVert(new Vector3(center.x - half.x, center.y + half.y), tint, new Vector4(0, 1, 0, 0));
		vh.AddVert(new Vector3(center.x + half.x, center.y + half.y), tint, new Vector4(1, 1, 0, 0));
		vh.AddVert(new Vector3(center.x + half.x, center.y - half.y), tint, new Vector4(1, 0, 0, 0));
		vh.AddTriangle(0, 1, 2);
		vh.AddTriangle(2, 3, 0);
	}
}

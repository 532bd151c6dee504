using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Draws a polyline through the points its provider gives, as a strip of quads on its graphic.
/// </summary>
public class LineRenderer2D : MonoBehaviour
{
	public float Width = 8f;

	public Func<List<Vector2>> VerticesProvider;

	/// <summary>
	/// The quads of the current line, four vertices a segment.
	/// </summary>
	public List<UIVertex> BuildVertices()
	{
		List<UIVertex> vertices = new List<UIVertex>();
		List<Vector2> points = VerticesProvider?.Invoke();
		if (points == null)
			return vertices;
		for (int i = 0; i + 1 < points.Count; i++)
		{
			Vector2 direction = points[i + 1] - points[i];
			if (direction.sqrMagnitude <= 0f)
				continue;
			Vector2 normal = new Vector2(-direction.y, direction.x).normalized * (Width * 0.5f);
			foreach (Vector2 corner in new[] { points[i] - normal, points[i] + normal, points[i + 1] + normal, points[i + 1] - normal })
			{
				UIVertex vertex = UIVertex.simpleVert;
				vertex.position = corner;
				vertices.Add(vertex);
			}
		}
		return vertices;
	}
}

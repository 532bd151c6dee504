using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A* over a width × height grid of cells with four neighbours. The cost getter gives the cost of
/// entering a cell; a negative cost closes it. The heuristic (Manhattan distance by default) and the
/// neighbour getter can be replaced.
/// </summary>
public class AStarMap
{
	private static readonly Vector2Int[] Steps = { new Vector2Int(1, 0), new Vector2Int(-1, 0), new Vector2Int(0, 1), new Vector2Int(0, -1) };

	private int _width;
	private int _height;
	private Func<Vector2Int, sbyte> _costGetter;
	private Func<Vector2Int, Vector2Int, int> _heuristic;
	private Func<Vector2Int, IEnumerable<Vector2Int>> _neighborGetter;

	public void InitMap(int width, int height, Func<Vector2Int, sbyte> costGetter, Func<Vector2Int, Vector2Int, int> heuristic = null, Func<Vector2Int, IEnumerable<Vector2Int>> neighborGetter = null)
	{
		_width = width;
		_height = height;
		_costGetter = costGetter;
		_heuristic = heuristic ?? ((a, b) => Math.Abs(a.x - b.x) + Math.Abs(a.y - b.y));
		_neighborGetter = neighborGetter ?? Neighbors;
	}

	private IEnumerable<Vector2Int> Neighbors(Vector2Int cell)
	{
		foreach (Vector2Int step in Steps)
		{
			Vector2Int next = cell + step;
			if (next.x >= 0 && next.y >= 0 && next.x < _width && next.y < _height)
				yield return next;
		}
	}

	/// <summary>
	/// The cheapest way from start to end, both included, into path (cleared first); empty when there is none.
	/// </summary>
	public void FindWay(Vector2Int start, Vector2Int end, ref List<Vector2Int> path)
	{
		path ??= new List<Vector2Int>();
		path.Clear();
		if (_costGetter == null || !Inside(start) || !Inside(end) || _costGetter(end) < 0)
			return;
		Dictionary<Vector2Int, int> cost = new Dictionary<Vector2Int, int> { { start, 0 } };
		Dictionary<Vector2Int, Vector2Int> from = new Dictionary<Vector2Int, Vector2Int>();
		List<(int Priority, int Order, Vector2Int Cell)> open = new List<(int, int, Vector2Int)> { (_heuristic(start, end), 0, start) };
		HashSet<Vector2Int> closed = new HashSet<Vector2Int>();
		int order = 0;
		while (open.Count > 0)
		{
			int best = 0;
			for (int i = 1; i < open.Count; i++)
				if (open[i].Priority < open[best].Priority || (open[i].Priority == open[best].Priority && open[i].Order < open[best].Order))
					best = i;
			Vector2Int cell = open[best].Cell;
			open.RemoveAt(best);
			if (!closed.Add(cell))
				continue;
			if (cell == end)
				break;
			foreach (Vector2Int next in _neighborGetter(cell))
			{
				sbyte step = _costGetter(next);
				if (step < 0 || closed.Contains(next))
					continue;
				int nextCost = cost[cell] + Math.Max((int)step, 1);
				if (cost.TryGetValue(next, out int known) && known <= nextCost)
					continue;
				cost[next] = nextCost;
				from[next] = cell;
				open.Add((nextCost + _heuristic(next, end), ++order, next));
			}
		}
		if (!closed.Contains(end))
			return;
		for (Vector2Int cell = end; ; cell = from[cell])
		{
			path.Add(cell);
			if (cell == start)
				break;
		}
		path.Reverse();
	}

	private bool Inside(Vector2Int cell) => cell.x >= 0 && cell.y >= 0 && cell.x < _width && cell.y < _height;
}

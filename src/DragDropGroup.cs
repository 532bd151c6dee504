using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the drags of the DragDrops that belong to it (their Controller, or the group above them): which
/// identity is being dragged, and who is told when a drag starts and where it is dropped.
/// </summary>
public class DragDropGroup : MonoBehaviour
{
	private readonly List<Action<object>> _onDragStart = new List<Action<object>>();
	private readonly List<Action<object, object>> _onDrop = new List<Action<object, object>>();

	/// <summary>
	/// The identity of the DragDrop being dragged, null when nothing is.
	/// </summary>
	public object DraggingIdentify { get; private set; }

	public DragDrop DraggingItem { get; private set; }

	public void AddOnDragStartHandler(Action<object> handler)
	{
		if (handler != null && !_onDragStart.Contains(handler))
			_onDragStart.Add(handler);
	}

	public void RemoveOnDragStartHandler(Action<object> handler) => _onDragStart.Remove(handler);

	public void AddOnDropHandler(Action<object, object> handler)
	{
		if (handler != null && !_onDrop.Contains(handler))
			_onDrop.Add(handler);
	}

	public void RemoveOnDropHandler(Action<object, object> handler) => _onDrop.Remove(handler);

	internal void StartDrag(DragDrop item)
	{
		DraggingItem = item;
		DraggingIdentify = item.Identify;
		foreach (Action<object> handler in _onDragStart.ToArray())
			handler(DraggingIdentify);
	}

	/// <summary>
	/// The dragged identity lands on the target (its identity goes to the drop handlers); the drag ends.
	/// </summary>
	internal void Drop(DragDrop target)
	{
		object dragging = DraggingIdentify;
		EndDrag();
		foreach (Action<object, object> handler in _onDrop.ToArray())
			handler(dragging, target.Identify);
	}

	internal void EndDrag()
	{
		DraggingItem = null;
		DraggingIdentify = null;
	}
}

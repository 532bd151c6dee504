using System;
using System.Collections.Generic;

namespace EventEditor
{
	/// <summary>
	/// Undo and redo of editor operations, each kept as the action that does it and the action
	/// that takes it back. At most capacity operations are kept (the oldest are dropped); a new
	/// operation clears what could be redone.
	/// </summary>
	public class OperateStack
	{
		private readonly int _capacity;

		private readonly LinkedList<(Action Do, Action Undo)> _done = new LinkedList<(Action Do, Action Undo)>();

		private readonly Stack<(Action Do, Action Undo)> _undone = new Stack<(Action Do, Action Undo)>();

		public OperateStack(int capacity)
		{
			_capacity = Math.Max(1, capacity);
		}

		/// <summary>
		/// Runs an operation and keeps it for Undo.
		/// </summary>
		public void Push(Action doAction, Action undoAction)
		{
			doAction?.Invoke();
			_done.AddLast((doAction, undoAction));
			if (_done.Count > _capacity)
				_done.RemoveFirst();
			_undone.Clear();
		}

		public void Undo()
		{
			if (_done.Count == 0)
				return;
			(Action Do, Action Undo) operation = _done.Last.Value;
			_done.RemoveLast();
			operation.Undo?.Invoke();
			_undone.Push(operation);
		}

		public void Redo()
		{
			if (_undone.Count == 0)
				return;
			(Action Do, Action Undo) operation = _undone.Pop();
			operation.Do?.Invoke();
			_done.AddLast(operation);
		}
	}
}

/*
 * A capped stack of reusable objects that can be shared across threads: Get pops one or creates a
 * new one, and Return keeps an object only while there is room.
 */
using System.Collections.Generic;

namespace GameData.Utilities
{
	public class LocalObjectPool<T> where T : class, new()
	{
		private readonly Stack<T> _items;
		private readonly int _maxCapacity;

		public LocalObjectPool(int initialCapacity, int maxCapacity)
		{
			_items = new Stack<T>(initialCapacity);
			_maxCapacity = maxCapacity;
		}

		public T Get()
		{
			// Get and Return lock the same stack, so they can be called from different threads.
			lock (_items)
			{
				if (_items.Count > 0)
					return _items.Pop();
			}
			return new T();
		}

		public void Return(T item)
		{
			lock (_items)
			{
				// Once the stack holds maxCapacity objects, any further returned object is simply
				// dropped.
				if (_items.Count < _maxCapacity)
					_items.Push(item);
			}
		}
	}
}

/*
 * Queue that keeps at most Limit items by dropping the oldest after each add. Enqueue adds the
 * item and bumps a separate counter. It then clamps that counter to Limit with a compare-and-swap
 * retry loop, and dequeues as many items as the clamp removed from the count.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace MiveNia.Core.Misc
{
	public class FixedSizeQueue<T> : IReadOnlyCollection<T>
	{
		private int _count;
		private readonly ConcurrentQueue<T> _queue = new ConcurrentQueue<T>();
		public int Limit { get; private set; }

		public FixedSizeQueue(int limit)
		{
			Limit = limit;
		}

		public void Enqueue(T obj)
		{
			_queue.Enqueue(obj);
			Interlocked.Increment(ref _count);

			int currentCount;
			int newCount;
			do
			{
				currentCount = _count;
				newCount = Math.Min(currentCount, Limit);
			} while (currentCount != Interlocked.CompareExchange(ref _count, newCount, currentCount));

			T overflow;
			// Example: Limit 3 and a count of 4 after the add give currentCount 4 and newCount 3,
			// so one oldest item is dropped.
			for (var i = currentCount; i > newCount && _queue.TryDequeue(out overflow); i--)
			{
			}
		}

		public int Count
		{
			get { return _count; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _queue.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _queue.GetEnumerator();
		}
	}
}

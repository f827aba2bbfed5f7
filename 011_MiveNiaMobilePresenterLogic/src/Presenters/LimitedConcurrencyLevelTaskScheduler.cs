/*
 * Caps how many thread-pool work items drain one shared linked-list queue. QueueTask appends under
 * a lock and starts a new drainer only while fewer than the limit are active. Each drainer takes
 * the first task until the list is empty, then lowers the count, and inlining and dequeuing use
 * the same lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Mobile.PresenterLogic.Presenters
{
	/// <summary>
	/// Runs queued tasks on the thread pool, never more than maxDegreeOfParallelism at once, in
	/// the order they were queued
	/// </summary>
	internal class LimitedConcurrencyLevelTaskScheduler : TaskScheduler
	{
		/// <summary>
		/// Set per thread while it drains, so TryExecuteTaskInline runs tasks inline only on a
		/// drainer thread.
		/// </summary>
		[ThreadStatic]
		private static bool _currentThreadIsProcessingItems;

		private readonly LinkedList<Task> _tasks = new LinkedList<Task>();
		private readonly int _maxDegreeOfParallelism;
		/// <summary>
		/// Drainers queued or running; read and changed only under the _tasks lock.
		/// </summary>
		private int _delegatesQueuedOrRunning;

		public LimitedConcurrencyLevelTaskScheduler(int maxDegreeOfParallelism)
		{
			if (maxDegreeOfParallelism < 1) throw new ArgumentOutOfRangeException(nameof(maxDegreeOfParallelism));
			_maxDegreeOfParallelism = maxDegreeOfParallelism;
		}

		public sealed override int MaximumConcurrencyLevel { get { return _maxDegreeOfParallelism; } }

		protected sealed override void QueueTask(Task task)
		{
			lock (_tasks)
			{
				_tasks.AddLast(task);
				if (_delegatesQueuedOrRunning < _maxDegreeOfParallelism)
				{
					++_delegatesQueuedOrRunning;
					ThreadPool.UnsafeQueueUserWorkItem(_ => ProcessQueue(), null);
				}
			}
		}

		private void ProcessQueue()
		{
			_currentThreadIsProcessingItems = true;
			try
			{
				while (true)
				{
					Task item;
					lock (_tasks)
					{
						if (_tasks.Count == 0)
						{
							// Lowered under the same lock QueueTask checks, so a task added after
							// this point starts a new drainer.
							--_delegatesQueuedOrRunning;
							break;
						}
						item = _tasks.First.Value;
						_tasks.RemoveFirst();
					}
					TryExecuteTask(item);
				}
			}
			finally
			{
				_currentThreadIsProcessingItems = false;
			}
		}

		protected sealed override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
		{
			// Only a thread that already works this queue may run a task inline.
			if (!_currentThreadIsProcessingItems) return false;
			if (taskWasPreviouslyQueued && !TryDequeue(task)) return false;
			return TryExecuteTask(task);
		}

		protected sealed override bool TryDequeue(Task task)
		{
			lock (_tasks) return _tasks.Remove(task);
		}

		protected sealed override IEnumerable<Task> GetScheduledTasks()
		{
			lock (_tasks) return _tasks.ToArray();
		}
	}
}

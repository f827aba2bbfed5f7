// Stand-in for Android.OS.Looper: a thread's queue of work. The host makes its main thread's
// looper with PrepareMainLooper and runs Loop there; Loop also sets a SynchronizationContext that
// posts to the looper. Until a main looper exists, MainLooper is null.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] private static Looper _mine;
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

        private Looper() { Thread = Thread.CurrentThread; }

        public static Looper MainLooper { get; private set; }

        public Thread Thread { get; }

        public static Looper MyLooper() { return _mine; }

        public static void Prepare()
        {
            if (_mine != null)
                throw new InvalidOperationException("Only one Looper may be created per thread");
            _mine = new Looper();
        }

        public static void PrepareMainLooper()
        {
            Prepare();
            MainLooper = _mine;
        }

        /// <summary>Runs the current thread's queue until Quit.</summary>
        public static void Loop()
        {
            var looper = _mine ?? throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
            SynchronizationContext.SetSynchronizationContext(new LooperContext(looper));
            foreach (var action in looper._queue.GetConsumingEnumerable())
                action();
        }

        public void Quit() { _queue.CompleteAdding(); }

        private int _operations;

        /// <summary>Work that will report back here and has not yet (background workers; stand-in only, for the host to wait on).</summary>
        public int PendingOperations => Volatile.Read(ref _operations);

        /// <summary>Whether nothing waits in the queue (stand-in only).</summary>
        public bool IsIdle => _queue.Count == 0;

        internal bool Enqueue(Action action)
        {
            if (_queue.IsAddingCompleted)
                return false;
            _queue.Add(action);
            return true;
        }

        private sealed class LooperContext : SynchronizationContext
        {
            private readonly Looper _looper;
            public LooperContext(Looper looper) { _looper = looper; }
            public override void Post(SendOrPostCallback d, object state) { _looper.Enqueue(() => d(state)); }
            public override void Send(SendOrPostCallback d, object state)
            {
                if (Looper.MyLooper() == _looper) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    _looper.Enqueue(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }
            public override SynchronizationContext CreateCopy() { return new LooperContext(_looper); }
            public override void OperationStarted() { Interlocked.Increment(ref _looper._operations); }
            public override void OperationCompleted() { Interlocked.Decrement(ref _looper._operations); }
        }
    }
}

// Stand-in for Java.Lang.Runnable: an IRunnable made from a managed Action.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("mono/java/lang/Runnable")]
    public sealed class Runnable : Object, IRunnable
    {
        private readonly Action _handler;

        public Runnable(Action handler) { _handler = handler; }

        public void Run() { _handler?.Invoke(); }
    }
}

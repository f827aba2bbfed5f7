// Stand-in for Java.Util.Concurrent.Locks.ReentrantLock: a Java lock. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Locks
{
    [Register("java/util/concurrent/locks/ReentrantLock", DoNotGenerateAcw = true)]
    public class ReentrantLock : Java.Lang.Object
    {
        protected ReentrantLock(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

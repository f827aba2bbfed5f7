// Stand-in for Mono.Android's AndroidEnvironment: the app hears of unhandled exceptions here.
// The host (the device stand-in) calls RaiseThrowable with what escaped the app's code.
using System;

namespace Android.Runtime
{
    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Tells the handlers; true when one of them marked it handled.</summary>
        public static bool RaiseThrowable(Exception exception)
        {
            var args = new RaiseThrowableEventArgs(exception);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }
}

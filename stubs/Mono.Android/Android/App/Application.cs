// Stand-in for Android.App.Application: the app's process-wide context. The host creates the
// class marked [Application] and calls OnCreate; until one exists Application.Context is a plain
// instance, so code that only needs a Context (settings, assets) works before start.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        private static Application _current;

        public Application() : base(null) { _current = this; }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { _current = this; }

        public static Context Context => _current ?? (_current = new Application());

        public override Context ApplicationContext => this;

        public virtual void OnCreate() { }

        public virtual void OnTerminate() { }
    }
}

// Stand-in for Android.Content.ContextWrapper: a Context that hands its calls to a base context.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        private Context _base;

        public ContextWrapper(Context @base) { _base = @base; }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context BaseContext => _base;

        /// <summary>
        /// Replaces any earlier base, unlike Android, which throws IllegalStateException once one
        /// is set.
        /// </summary>
        protected void AttachBaseContext(Context @base) { _base = @base; }

        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return _base != null ? _base.GetSharedPreferences(name, mode) : base.GetSharedPreferences(name, mode);
        }
    }
}

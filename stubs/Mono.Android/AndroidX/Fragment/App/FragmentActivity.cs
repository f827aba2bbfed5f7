// Stand-in for AndroidX.Fragment.App.FragmentActivity: an activity whose FragmentManager moves its
// fragments along with its own lifecycle; back first undoes the fragment back stack.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Activity
    {
        // Requests a fragment started: request code -> fragment that gets the result.
        private readonly Dictionary<int, Fragment> _fragmentRequests = new Dictionary<int, Fragment>();
        private FragmentManager _fragmentManager;

        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SupportInvalidateOptionsMenu() { InvalidateOptionsMenu(); }

        public FragmentManager SupportFragmentManager => _fragmentManager ?? (_fragmentManager = new FragmentManager(this));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.DispatchState(FragmentManager.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchState(FragmentManager.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.DispatchState(FragmentManager.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.DispatchState(FragmentManager.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.DispatchState(FragmentManager.ViewCreated);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.DispatchState(FragmentManager.Initializing);
            base.OnDestroy();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Fragments write into the activity's own bundle and are never recreated from it;
            // AndroidX saves each fragment's state apart and restores the fragments.
            SupportFragmentManager.DispatchSaveInstanceState(outState);
        }

        public override void OnBackPressed()
        {
            // Back goes straight to the fragment back stack; in AndroidX it passes through the
            // OnBackPressedDispatcher, whose callbacks can take it first.
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }

        internal void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            _fragmentRequests[requestCode] = fragment;
            StartActivityForResult(intent, requestCode);
        }

        /// <summary>A result of a request a fragment made goes on to that fragment.</summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (_fragmentRequests.TryGetValue(requestCode, out var fragment))
            {
                _fragmentRequests.Remove(requestCode);
                fragment.OnActivityResult(requestCode, (int)resultCode, data);
            }
        }
    }
}

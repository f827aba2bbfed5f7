// Stand-in for AndroidX.Fragment.App.Fragment: a part of a screen with its own lifecycle. Its host's
// FragmentManager (see there) creates its view into the container, shows, hides and removes it,
// and runs the callbacks below in Android's order.
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    /// <summary>
    /// ParentFragmentManager gives null when detached and RequireActivity throws a plain
    /// Java.Lang.Exception, unlike AndroidX, which throws IllegalStateException in both.
    /// </summary>
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        internal int State;

        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public Resources Resources => Activity?.Resources;
        public View View { get; internal set; }
        public int Id { get; internal set; }
        public string Tag { get; internal set; }
        public Bundle Arguments { get; set; }
        public bool RetainInstance { get; set; }
        public bool IsHidden { get; internal set; }
        public bool IsAdded => Activity != null && !IsRemoving;
        public bool IsRemoving { get; internal set; }
        /// <summary>
        /// Does not check that the view is attached to a window, which AndroidX also requires.
        /// </summary>
        public bool IsVisible => IsAdded && !IsHidden && View != null && View.Visibility == ViewStates.Visible;
        public bool IsResumed => State == FragmentManager.Resumed;

        /// <summary>The manager that holds this fragment.</summary>
        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;
        public FragmentManager ParentFragmentManager => FragmentManager;

        public FragmentActivity RequireActivity() { return Activity ?? throw new Java.Lang.Exception("Fragment " + this + " not attached to an activity."); }
        public Context RequireContext() { return RequireActivity(); }

        public string GetString(int resId) { return RequireActivity().GetString(resId); }

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnViewStateRestored(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }

        public void StartActivity(Intent intent) { RequireActivity().StartActivity(intent); }

        /// <summary>The result comes back to this fragment's OnActivityResult through its activity.</summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            RequireActivity().StartActivityFromFragment(this, intent, requestCode);
        }
    }
}

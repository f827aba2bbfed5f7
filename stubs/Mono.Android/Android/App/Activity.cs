// Stand-in for Android.App.Activity: a screen with its lifecycle. The activities run on one back
// stack kept here: starting one pauses and stops the one below, Finish destroys it, resumes the one
// below and hands it the result when it was started for one. Intents without an activity class
// (other apps' actions) have no one to run them here and are kept in StartedElsewhere.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper
    {
        private static readonly List<Activity> _stack = new List<Activity>();

        /// <summary>Intents sent to other apps (stand-in only).</summary>
        public static readonly List<Intent> StartedElsewhere = new List<Intent>();

        private Activity _caller;
        private int _requestCode = -1;
        private Result _resultCode = Result.Canceled;
        private Intent _resultData;
        private View _contentView;

        public Activity() : base(Application.Context) { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The back stack, bottom first (stand-in only).</summary>
        public static IReadOnlyList<Activity> Stack { get { lock (_stack) return _stack.ToList(); } }

        public static Activity Current { get { lock (_stack) return _stack.LastOrDefault(); } }

        public Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        /// <summary>Never here: no configuration change recreates an activity (stand-in only).</summary>
        public virtual bool IsChangingConfigurations => false;
        public string Title { get; set; }
        public Application Application => Application.Context as Application;
        public override Context ApplicationContext => Application.Context;
        public View CurrentFocus => _contentView?.FindFocus();
        public virtual LayoutInflater LayoutInflater => new LayoutInflater(this);
        public IWindowManager WindowManager => new WindowManagerImpl(this);

        private Window _window;

        public Window Window => _window ?? (_window = new Window(this));

        public bool RequestWindowFeature(WindowFeatures featureId) { return Window.RequestFeature(featureId); }

        private Android.Content.Res.Resources.Theme _theme;

        public Android.Content.Res.Resources.Theme Theme => _theme ?? (_theme = new Android.Content.Res.Resources.Theme());

        public void SetTheme(int resid) { Theme.ApplyStyle(resid, true); }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnSaveInstanceState(Bundle outState, PersistableBundle outPersistentState) { OnSaveInstanceState(outState); }

        private readonly System.Collections.Generic.Dictionary<int, Dialog> _managedDialogs = new System.Collections.Generic.Dictionary<int, Dialog>();

        /// <summary>Makes the dialog ShowDialog shows for the id; made once an id and kept.</summary>
        protected virtual Dialog OnCreateDialog(int id) { return null; }

        public void ShowDialog(int id)
        {
            Dialog dialog;
            if (!_managedDialogs.TryGetValue(id, out dialog))
            {
                dialog = OnCreateDialog(id);
                if (dialog == null)
                    return;
                _managedDialogs[id] = dialog;
            }
            dialog.Show();
        }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public virtual void OnBackPressed() { Finish(); }

        private IMenu _optionsMenu;

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

        /// <summary>The phone grants every permission asked for, as a user who allows them all.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            RunOnUiThread(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Android.Content.PM.Permission.Granted).ToArray()));
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }

        /// <summary>Input for the screen; true when it was used. The screen's views get it here (stand-in: they take taps through PerformClick).</summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) { return false; }
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            if (e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Up)
            {
                OnBackPressed();
                return true;
            }
            return false;
        }
        public virtual bool DispatchKeyShortcutEvent(KeyEvent e) { return false; }
        public virtual bool DispatchGenericMotionEvent(MotionEvent ev) { return false; }
        public virtual bool DispatchTrackballEvent(MotionEvent ev) { return false; }
        public virtual bool DispatchPopulateAccessibilityEvent(Android.Views.Accessibility.AccessibilityEvent e) { return false; }

        public virtual bool OnCreateOptionsMenu(IMenu menu) { return true; }
        public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }

        /// <summary>Drops the options menu; it is built again on its next read.</summary>
        public virtual void InvalidateOptionsMenu() { _optionsMenu = null; }

        /// <summary>The options menu as OnCreateOptionsMenu builds it, null when it shows none (stand-in only).</summary>
        public IMenu OptionsMenu
        {
            get
            {
                if (_optionsMenu == null)
                {
                    var menu = new AndroidX.AppCompat.View.Menu.MenuBuilder(this);
                    if (!OnCreateOptionsMenu(menu))
                        return null;
                    _optionsMenu = menu;
                }
                return _optionsMenu;
            }
        }

        public void SetContentView(View view) { _contentView = view; }

        public virtual void SetContentView(int layoutResId)
        {
            _contentView = LayoutInflater.Inflate(layoutResId, null);
        }

        /// <summary>The root of the content view (stand-in only).</summary>
        public View ContentView => _contentView;

        public View FindViewById(int id) { return _contentView?.FindViewById(id); }

        public T FindViewById<T>(int id) where T : View { return FindViewById(id) as T; }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper == null || Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        public void RunOnUiThread(Java.Lang.IRunnable action) { RunOnUiThread(action.Run); }

        public override void StartActivity(Intent intent) { Launch(this, intent, -1); }

        public virtual void StartActivityForResult(Intent intent, int requestCode) { Launch(this, intent, requestCode); }

        public void StartActivityForResult(Type activityType, int requestCode)
        {
            StartActivityForResult(new Intent(this, activityType), requestCode);
        }

        public void SetResult(Result resultCode) { SetResult(resultCode, null); }

        public void SetResult(Result resultCode, Intent data)
        {
            _resultCode = resultCode;
            _resultData = data;
        }

        public void OverridePendingTransition(int enterAnim, int exitAnim) { }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            bool wasTop;
            lock (_stack)
            {
                wasTop = _stack.LastOrDefault() == this;
                _stack.Remove(this);
            }
            if (wasTop)
            {
                OnPause();
                OnStop();
            }
            Destroy();
            if (wasTop)
                Current?.Return(this);
        }

        private void Destroy()
        {
            IsDestroyed = true;
            OnDestroy();
        }

        private void Return(Activity finished)
        {
            // As on Android: restarted, then the result, then resumed unless the result finished it
            // or started another activity on top.
            OnRestart();
            OnStart();
            if (finished._caller == this && finished._requestCode >= 0)
                OnActivityResult(finished._requestCode, finished._resultCode, finished._resultData);
            if (IsFinishing || Current != this)
                return;
            OnResume();
            LayOut(_contentView, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.HeightPixels);
        }

        /// <summary>
        /// Lays the window out once the screen shows, as Android does: the content view gets the
        /// screen's size and each view its parent's (the stand-in knows no finer layout).
        /// </summary>
        internal static void LayOut(View view, int width, int height)
        {
            if (view == null)
                return;
            view.Layout(0, 0, width, height);
            if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    LayOut(group.GetChildAt(i), width, height);
        }

        /// <summary>Starts the intent's activity on top of the stack and runs it up to resumed.</summary>
        internal static void Launch(Context from, Intent intent, int requestCode)
        {
            if (intent.ComponentType == null)
            {
                lock (StartedElsewhere)
                    StartedElsewhere.Add(intent);
                return;
            }
            var below = Current;
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                var existing = Stack.LastOrDefault(a => a.GetType() == intent.ComponentType);
                if (existing != null)
                {
                    foreach (var above in Stack.SkipWhile(a => a != existing).Skip(1).Reverse())
                        above.Finish();
                    existing.Intent = intent;
                    existing.Finish();
                    below = Current;
                }
            }
            var activity = (Activity)System.Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            activity._caller = from as Activity;
            activity._requestCode = requestCode;
            if (below != null)
                below.OnPause();
            lock (_stack)
                _stack.Add(activity);
            activity.OnCreate(null);
            if (activity.IsFinishing)
                return;
            activity.OnStart();
            activity.OnResume();
            LayOut(activity._contentView, activity.Resources.DisplayMetrics.WidthPixels, activity.Resources.DisplayMetrics.HeightPixels);
            if (below != null && !below.IsFinishing)
                below.OnStop();
        }
    }
}

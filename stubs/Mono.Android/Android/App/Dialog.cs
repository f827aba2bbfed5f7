// Stand-in for Android.App.Dialog: a window over the activity. Dialogs shown and not yet
// dismissed are listed in Showing for the host.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private static readonly List<Dialog> _showing = new List<Dialog>();
        private View _contentView;

        public Dialog(Context context) { Context = context; }

        /// <summary>The dialogs on screen, oldest first (stand-in only).</summary>
        public static IReadOnlyList<Dialog> Showing { get { lock (_showing) return _showing.ToArray(); } }

        public Context Context { get; }
        public bool IsShowing { get; private set; }
        public string Title { get; private set; }

        /// <summary>Whether back cancels it (stand-in only: Android has the setter alone).</summary>
        public bool Cancelable { get; private set; } = true;

        public event EventHandler CancelEvent;
        public event EventHandler DismissEvent;

        public virtual void SetTitle(string title) { Title = title; }
        public void SetCancelable(bool flag) { Cancelable = flag; }
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetContentView(View view) { _contentView = view; }

        /// <summary>The dialog's content (stand-in only).</summary>
        public virtual View ContentView => _contentView;

        public View FindViewById(int id) { return ContentView?.FindViewById(id); }
        public T FindViewById<T>(int id) where T : View { return FindViewById(id) as T; }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            IsShowing = true;
            lock (_showing)
                _showing.Add(this);
        }

        public void Hide() { Dismiss(); }

        public void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            lock (_showing)
                _showing.Remove(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }
}

// Stand-in for Android.App.AlertDialog and its Builder: a title, a message or a view, a list of
// items and up to three buttons. A tap on a button (GetButton(...).PerformClick()) or an item
// (ClickItem) calls its handler with the dialog and closes it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        private readonly Dictionary<int, Button> _buttons = new Dictionary<int, Button>();
        private EventHandler<DialogClickEventArgs> _itemHandler;
        private View _view;

        protected AlertDialog(Context context) : base(context) { }

        /// <summary>
        /// Message can be read here; Android's AlertDialog has SetMessage but no getter for the
        /// message.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>The list items, or null (stand-in only).</summary>
        public string[] Items { get; private set; }

        public void SetMessage(string message) { Message = message; }

        public void SetView(View view) { _view = view; }

        public override View ContentView => base.ContentView ?? _view;

        /// <summary>
        /// In this stub a button exists as soon as the dialog is built. Android's GetButton gives
        /// null until the dialog has been shown.
        /// </summary>
        public Button GetButton(int whichButton)
        {
            Button button;
            return _buttons.TryGetValue(whichButton, out button) ? button : null;
        }

        public void SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Text = text, Id = which };
            button.Click += (s, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(which));
                Dismiss();
            };
            _buttons[which] = button;
        }

        /// <summary>Taps the list item at index (stand-in only).</summary>
        public void ClickItem(int index)
        {
            _itemHandler?.Invoke(this, new DialogClickEventArgs(index));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context _context;
            private readonly List<Action<AlertDialog>> _steps = new List<Action<AlertDialog>>();

            public Builder(Context context) { _context = context; }

            public Context Context => _context;

            private Builder Step(Action<AlertDialog> step) { _steps.Add(step); return this; }

            private static EventHandler<DialogClickEventArgs> Handler(IDialogInterfaceOnClickListener listener)
            {
                return listener == null ? (EventHandler<DialogClickEventArgs>)null : (s, e) => listener.OnClick((IDialogInterface)s, e.Which);
            }

            public Builder SetTitle(string title) { return Step(d => d.SetTitle(title)); }
            public Builder SetMessage(string message) { return Step(d => d.SetMessage(message)); }
            public Builder SetCancelable(bool cancelable) { return Step(d => d.SetCancelable(cancelable)); }
            public Builder SetView(View view) { return Step(d => d.SetView(view)); }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { return Step(d => d.SetButton((int)DialogButtonType.Positive, text, handler)); }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { return Step(d => d.SetButton((int)DialogButtonType.Negative, text, handler)); }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { return Step(d => d.SetButton((int)DialogButtonType.Neutral, text, handler)); }
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) { return SetPositiveButton(text, Handler(listener)); }
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) { return SetNegativeButton(text, Handler(listener)); }
            public Builder SetNeutralButton(string text, IDialogInterfaceOnClickListener listener) { return SetNeutralButton(text, Handler(listener)); }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                return Step(d => { d.Items = items; d._itemHandler = handler; });
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(_context);
                foreach (var step in _steps)
                    step(dialog);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}

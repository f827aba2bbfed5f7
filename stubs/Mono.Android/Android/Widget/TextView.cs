// Stand-in for Android.Widget.TextView: a view that keeps its text, hint and input type.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        private string _text = string.Empty;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Text
        {
            get { return _text; }
            set
            {
                var before = _text;
                _text = value ?? string.Empty;
                if (before != _text)
                    TextChanged?.Invoke(this, new TextChangedEventArgs(_text, 0, before.Length, _text.Length));
            }
        }

        public string Hint { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }

        public Android.Text.Method.IKeyListener KeyListener { get; set; }

        /// <summary>The keyboard's action key pressed in this field: EditorAction handlers get it first.</summary>
        public bool OnEditorAction(Android.Views.InputMethods.ImeAction actionCode)
        {
            if (EditorAction == null)
                return false;
            var args = new EditorActionEventArgs(true, actionCode, null);
            EditorAction(this, args);
            return args.Handled;
        }

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

        /// <summary>The text size in pixels.</summary>
        public float TextSize { get; set; } = 14f;

        public Android.Graphics.Color CurrentTextColor { get; private set; } = Android.Graphics.Color.Black;

        public virtual void SetTextColor(Android.Graphics.Color color) { CurrentTextColor = color; }

        public InputTypes InputType { get; set; }

        public void SetText(string text) { Text = text; }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }
            public Android.Views.InputMethods.ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }
}

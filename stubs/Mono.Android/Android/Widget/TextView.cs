// Stand-in for Android.Widget.TextView: a view that keeps its text, hint and input type.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Setters only keep values, unlike Android, where they also re-measure or redraw the view.
    /// </summary>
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
                foreach (var filter in _filters)
                    _text = filter.Apply(_text) ?? string.Empty;
                // Fires only when the text changes, unlike Android, which reports every set, even
                // of the same text.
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
            // Nothing more happens after the handlers, unlike Android, which, when no handler
            // handles it, moves focus on Next or Previous and hides the keyboard on Done.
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

        public Android.Content.Res.ColorStateList TextColors { get; private set; }

        public void SetTextColor(Android.Content.Res.ColorStateList colors)
        {
            TextColors = colors;
            CurrentTextColor = new Android.Graphics.Color(colors.DefaultColor);
        }

        public Android.Graphics.Color CurrentHintTextColor { get; private set; } = Android.Graphics.Color.Gray;

        public void SetHintTextColor(Android.Graphics.Color color) { CurrentHintTextColor = color; }

        public Android.Graphics.Typeface Typeface { get; set; } = Android.Graphics.Typeface.Default;
        public Android.Graphics.TypefaceStyle TypefaceStyle { get; private set; }

        public void SetTypeface(Android.Graphics.Typeface tf) { Typeface = tf ?? Android.Graphics.Typeface.Default; }

        public void SetTypeface(Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style)
        {
            // Only records the style, unlike Android, which picks the typeface's styled variant
            // and fakes bold or italic it lacks.
            SetTypeface(tf);
            TypefaceStyle = style;
        }

        /// <summary>Sets the size in the unit; a dip or sp is two pixels on the stand-in's screen, a pt 320/72 of one.</summary>
        public void SetTextSize(Android.Util.ComplexUnitType unit, float size)
        {
            var metrics = Context.Resources.DisplayMetrics;
            switch (unit)
            {
                case Android.Util.ComplexUnitType.Dip: TextSize = size * metrics.Density; break;
                case Android.Util.ComplexUnitType.Sp: TextSize = size * metrics.ScaledDensity; break;
                case Android.Util.ComplexUnitType.Pt: TextSize = size * metrics.Xdpi / 72f; break;
                case Android.Util.ComplexUnitType.In: TextSize = size * metrics.Xdpi; break;
                case Android.Util.ComplexUnitType.Mm: TextSize = size * metrics.Xdpi / 25.4f; break;
                default: TextSize = size; break;
            }
        }

        public int TextAppearance { get; private set; }

        /// <summary>
        /// Only the id is kept, unlike Android, which applies the appearance's color, size and
        /// typeface.
        /// </summary>
        public void SetTextAppearance(Android.Content.Context context, int resId) { TextAppearance = resId; }
        public void SetTextAppearance(int resId) { TextAppearance = resId; }

        /// <summary>The paint the text is measured with, at the view's text size.</summary>
        public Android.Graphics.Paint Paint => new Android.Graphics.Paint { TextSize = TextSize, Color = CurrentTextColor };

        public int MinHeight { get; private set; }
        public int FixedHeight { get; private set; }
        public bool AllCaps { get; private set; }

        public void SetMinHeight(int minPixels) { MinHeight = minPixels; }
        public void SetHeight(int pixels) { FixedHeight = pixels; }
        public void SetAllCaps(bool allCaps) { AllCaps = allCaps; }

        public int MaxLines { get; private set; } = int.MaxValue;
        public bool SingleLine { get; private set; }
        public TextUtils.TruncateAt? Ellipsize { get; set; }

        public void SetSingleLine(bool singleLine) { SingleLine = singleLine; MaxLines = singleLine ? 1 : int.MaxValue; }
        public void SetLines(int lines) { MaxLines = lines; }
        public void SetMaxLines(int maxLines) { MaxLines = maxLines; }

        private IInputFilter[] _filters = new IInputFilter[0];

        /// <summary>
        /// The new filters rerun over the current text and null means none, unlike Android, which
        /// throws on null and filters only later input.
        /// </summary>
        public void SetFilters(IInputFilter[] filters) { _filters = filters ?? new IInputFilter[0]; Text = _text; }

        public IInputFilter[] GetFilters() { return _filters; }

        public InputTypes InputType { get; set; }

        public void SetText(string text) { Text = text; }

        /// <summary>The buffer type decides only what kind of text object the device keeps; the text is the same.</summary>
        public void SetText(string text, BufferType type) { Text = text; }

        [Register("android/widget/TextView$BufferType", DoNotGenerateAcw = true)]
        public sealed class BufferType : Java.Lang.Object
        {
            private readonly string _name;
            private BufferType(string name) { _name = name; }

            public static readonly BufferType Normal = new BufferType("NORMAL");
            public static readonly BufferType Spannable = new BufferType("SPANNABLE");
            public static readonly BufferType Editable = new BufferType("EDITABLE");

            public override string ToString() { return _name; }
        }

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

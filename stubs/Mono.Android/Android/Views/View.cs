// Stand-in for Android.Views.View: a view keeps its id, tag, visibility, state, focus and
// listeners; PerformClick fires Click as a tap would. Hiding a view that holds the focus (itself
// or a child) clears it, as removing it from its parent does.
using System;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        private static int _nextGeneratedId = 1;

        private bool _focused;
        private ViewStates _visibility;
        private IOnClickListener _clickListener;

        public View(Context context) { Context = context; }
        /// <summary>
        /// attrs and defStyleAttr are ignored here, while Android's View reads its attributes from
        /// them.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public virtual int Id { get; set; } = NoId;
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                if (value != ViewStates.Visible)
                    ClearFocus();
            }
        }
        public virtual bool Enabled { get; set; } = true;
        /// <summary>
        /// Defaults to true here; a plain Android View is not focusable by default.
        /// </summary>
        public bool Focusable { get; set; } = true;
        public bool Clickable { get; set; }
        public IViewParent Parent { get; internal set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool IsFocused => _focused;
        public IOnFocusChangeListener OnFocusChangeListener { get; set; }

        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;

        /// <summary>A touch on the view: Touch handlers first, then OnTouchEvent; true when used.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        /// <summary>
        /// Always false here; Android's View consumes touches when clickable and performs a click
        /// on release.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) { return false; }

        private IOnTouchListener _touchListener;

        public void SetOnTouchListener(IOnTouchListener l) { _touchListener = l; Touch -= OnTouchListener; Touch += OnTouchListener; }

        private void OnTouchListener(object sender, TouchEventArgs e) { e.Handled = _touchListener != null && _touchListener.OnTouch(this, e.Event); }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Width { get; private set; }
        public float Alpha { get; set; } = 1f;
        public Android.Content.Res.Resources Resources => Context.Resources;

        /// <summary>The view's area in its parent's coordinates.</summary>
        public void GetHitRect(Android.Graphics.Rect outRect) { outRect.Set(Left, Top, Left + Width, Top + Height); }
        public int Height { get; private set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }

        /// <summary>
        /// Takes the size bits of each spec whatever the mode, while Android's default uses the
        /// suggested minimum size when the mode is Unspecified.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { SetMeasuredDimension(widthMeasureSpec & 0x3FFFFFFF, heightMeasureSpec & 0x3FFFFFFF); }

        /// <summary>Gives the view its size: OnSizeChanged runs when it changes (the host lays views out).</summary>
        public void Layout(int left, int top, int right, int bottom)
        {
            int oldw = Width, oldh = Height;
            Left = left;
            Top = top;
            Width = right - left;
            Height = bottom - top;
            if (Width != oldw || Height != oldh)
                OnSizeChanged(Width, Height, oldw, oldh);
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

        /// <summary>Draws the view into the canvas (the host calls it to take a picture of the view).</summary>
        public void Draw(Android.Graphics.Canvas canvas) { OnDraw(canvas); }

        protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>
        /// Android's first generated id is 1 and its counter wraps; here the first is 2 and it
        /// never wraps.
        /// </summary>
        public static int GenerateViewId() { return Interlocked.Increment(ref _nextGeneratedId); }

        public static View Inflate(Context context, int resource, ViewGroup root) { return LayoutInflater.From(context).Inflate(resource, root); }

        public View RootView
        {
            get
            {
                View view = this;
                while (view.Parent is View parent)
                    view = parent;
                return view;
            }
        }

        /// <summary>
        /// A token is made on first request even for a view in no window, while Android's
        /// WindowToken is null until the view is attached.
        /// </summary>
        private Android.OS.Binder _windowToken;

        /// <summary>The token of the window the view is in: one for all views under one root.</summary>
        public Android.OS.IBinder WindowToken => RootView._windowToken ?? (RootView._windowToken = new Android.OS.Binder());
        public Android.OS.IBinder ApplicationWindowToken => WindowToken;

        public View FindViewById(int id) { return FindViewTraversal(id); }

        public T FindViewById<T>(int id) where T : View { return FindViewTraversal(id) as T; }

        protected internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }

        public virtual View FindFocus() { return _focused ? this : null; }

        public void SetOnClickListener(IOnClickListener l)
        {
            _clickListener = l;
            Clickable = true;
        }

        public virtual bool PerformClick()
        {
            if (_clickListener == null && Click == null)
                return false;
            _clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool RequestFocus()
        {
            // Only this view's own flag and visibility are checked; Android also refuses when an
            // ancestor blocks focus for its descendants.
            if (!Focusable || Visibility != ViewStates.Visible)
                return false;
            if (_focused)
                return true;
            RootView.FindFocus()?.SetFocused(false);
            SetFocused(true);
            return true;
        }

        /// <summary>Clears the focus of this view or of the child that holds it.</summary>
        public void ClearFocus() { FindFocus()?.SetFocused(false); }

        private void SetFocused(bool focused)
        {
            _focused = focused;
            OnFocusChangeListener?.OnFocusChange(this, focused);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
        }

        public Android.Graphics.Color DrawingCacheBackgroundColor { get; set; }

        public static int ResolveSize(int size, int measureSpec)
        {
            switch (MeasureSpec.GetMode(measureSpec))
            {
                case MeasureSpecMode.Exactly: return MeasureSpec.GetSize(measureSpec);
                case MeasureSpecMode.AtMost: return System.Math.Min(size, MeasureSpec.GetSize(measureSpec));
                default: return size;
            }
        }

        /// <summary>A size and a mode in one int, as a parent hands them to OnMeasure.</summary>
        public static class MeasureSpec
        {
            public static int GetSize(int measureSpec) { return measureSpec & 0x3FFFFFFF; }
            public static MeasureSpecMode GetMode(int measureSpec) { return (MeasureSpecMode)(measureSpec & unchecked((int)0xC0000000)); }
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) { return (size & 0x3FFFFFFF) | (int)mode; }
        }

        public int MinimumHeight { get; private set; }
        public int MinimumWidth { get; private set; }
        public string ContentDescription { get; set; }
        public bool FocusableInTouchMode { get; set; }

        public void SetMinimumHeight(int minHeight) { MinimumHeight = minHeight; }
        public void SetMinimumWidth(int minWidth) { MinimumWidth = minWidth; }

        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public Android.Graphics.Drawables.Drawable Background { get; set; }
        public int BackgroundResourceId { get; private set; }

        public virtual void SetBackgroundColor(Android.Graphics.Color color) { Background = new Android.Graphics.Drawables.ColorDrawable(color); }

        /// <summary>
        /// Only the id is stored here, and Background stays as it was, while Android loads the
        /// drawable and sets it.
        /// </summary>
        public void SetBackgroundResource(int resid) { BackgroundResourceId = resid; }

        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { Background = d; }

        private ViewTreeObserver _viewTreeObserver;

        /// <summary>One observer for all views under one root.</summary>
        public ViewTreeObserver ViewTreeObserver => RootView._viewTreeObserver ?? (RootView._viewTreeObserver = new ViewTreeObserver());

        public Android.Views.Animations.Animation Animation { get; private set; }

        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
            Animation = animation;
            animation.RunOn(this);
        }

        public void ClearAnimation() { Animation = null; }

        /// <summary>
        /// Both do nothing here, while Android schedules a redraw or a new layout pass.
        /// </summary>
        public virtual void Invalidate() { }
        public virtual void RequestLayout() { }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }
    }
}

// Stand-in for Android.Views.ViewGroup: a view that keeps its children in order; a child removed
// with the focus in it loses the focus.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => _children.Count;

        public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;

        public View GetChildAt(int index) { return index >= 0 && index < _children.Count ? _children[index] : null; }

        public int IndexOfChild(View child) { return _children.IndexOf(child); }

        public void AddView(View child) { AddView(child, -1, child.LayoutParameters); }
        public void AddView(View child, int index) { AddView(child, index, child.LayoutParameters); }
        public void AddView(View child, LayoutParams @params) { AddView(child, -1, @params); }
        public void AddView(View child, int width, int height) { AddView(child, -1, new LayoutParams(width, height)); }

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            // Android throws Java.Lang.IllegalStateException with this message.
            if (child.Parent != null)
                throw new Java.Lang.Exception("The specified child already has a parent. You must call removeView() on the child's parent first.");
            // Missing params become WrapContent both ways here, while Android asks the layout's
            // overridable GenerateDefaultLayoutParams.
            @params = @params ?? child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            child.LayoutParameters = CheckLayoutParams(@params) ? @params : GenerateLayoutParams(@params);
            child.Parent = this;
            if (index < 0 || index > _children.Count)
                _children.Add(child);
            else
                _children.Insert(index, child);
        }

        /// <summary>Whether the params are of this layout's own kind; others are turned into it when a child is added.</summary>
        protected virtual bool CheckLayoutParams(LayoutParams p) { return p != null; }

        protected virtual LayoutParams GenerateLayoutParams(LayoutParams p) { return p; }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view))
            {
                view.ClearFocus();
                view.Parent = null;
            }
        }

        public void RemoveViewAt(int index) { RemoveView(_children[index]); }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children)
            {
                child.ClearFocus();
                child.Parent = null;
            }
            _children.Clear();
        }

        protected internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in _children.ToArray())
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public override View FindFocus()
        {
            if (IsFocused)
                return this;
            foreach (var child in _children.ToArray())
            {
                var focused = child.FindFocus();
                if (focused != null)
                    return focused;
            }
            return null;
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
            /// <summary>
            /// Reads nothing here, leaving both sizes 0, and MarginLayoutParams does the same;
            /// Android reads layout_width and layout_height from the attributes.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) { }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public MarginLayoutParams(MarginLayoutParams source) : base(source)
            {
                SetMargins(source.LeftMargin, source.TopMargin, source.RightMargin, source.BottomMargin);
            }
            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }
}

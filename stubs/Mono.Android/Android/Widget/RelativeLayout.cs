// Stand-in for Android.Widget.RelativeLayout: children placed by rules relative to the layout or
// to each other; the rules are kept in each child's LayoutParams.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public GravityFlags Gravity { get; set; }

        public void SetGravity(GravityFlags gravity) { Gravity = gravity; }
        public void SetHorizontalGravity(GravityFlags horizontalGravity) { Gravity = (Gravity & ~GravityFlags.FillHorizontal) | (horizontalGravity & GravityFlags.FillHorizontal); }
        public void SetVerticalGravity(GravityFlags verticalGravity) { Gravity = (Gravity & ~GravityFlags.FillVertical) | (verticalGravity & GravityFlags.FillVertical); }

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) { return p is LayoutParams; }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) { return p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p); }

        [Register("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            private readonly Dictionary<LayoutRules, int> _rules = new Dictionary<LayoutRules, int>();

            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public LayoutParams(MarginLayoutParams source) : base(source) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }

            /// <summary>A rule about the layout itself (AlignParentTop, CenterInParent...).</summary>
            public void AddRule(LayoutRules verb) { _rules[verb] = (int)LayoutRules.True; }

            /// <summary>A rule about another child, named by its id (Below, RightOf...).</summary>
            public void AddRule(LayoutRules verb, int subject) { _rules[verb] = subject; }

            public void RemoveRule(LayoutRules verb) { _rules.Remove(verb); }

            /// <summary>Whether the layout itself stands in for an anchor child that is missing or gone.</summary>
            public bool AlignWithParent { get; set; }

            /// <summary>The rules, each with its subject: a view id, or -1 for true, or 0 when unset.</summary>
            public int[] GetRules()
            {
                var rules = new int[22];
                foreach (var rule in _rules)
                    if (rule.Key >= 0)
                        rules[(int)rule.Key] = rule.Value;
                return rules;
            }
        }
    }
}

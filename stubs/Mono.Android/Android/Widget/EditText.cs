// Stand-in for Android.Widget.EditText: a text field the user types into.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { InputType = Android.Text.InputTypes.ClassText; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { InputType = Android.Text.InputTypes.ClassText; }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { InputType = Android.Text.InputTypes.ClassText; }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Where the cursor stands in the text.</summary>
        public int SelectionStart { get; private set; }
        /// <summary>
        /// This keeps any index, unlike Android, which throws when the index lies outside the text.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = index; }
    }
}

/*
 * Builds one settings row: a label on the left and, on the right, one of three views in the same
 * slot, namely a value text, a loading spinner or a numeric edit box. Lifting a touch either runs
 * a one-time fix action when the row needs correction, or, for editable rows, swaps the value text
 * for the edit box and shows the keyboard. Pressing Done or moving focus away writes the typed
 * number back to the value text, passes it to the save delegate and hides the keyboard. IsLoading
 * switches between the spinner and the value text.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Text;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Android.Views.InputMethods;
    using Android.Widget;

    using Object = Java.Lang.Object;
    class SettingsRowView : LinearLayout
    {
        private readonly TextView _valueView;
        private readonly Action _fixAction;
        private readonly ProgressBar _pb;
        private readonly EditText _editValueTb;
        private readonly Activity _activity;
        private readonly Action<string> _saveValue;

        public SettingsRowView(Context c, string label, string value, Action fixAction = null, string help = "", Action<string> saveValue = null) : base(c)
        {
            // The keyboard calls below go through _activity, so the row needs an Activity as its
            // context.
            _activity = c as Activity;
            _fixAction = fixAction;
            _saveValue = saveValue;
            IsEditable = false;
            var mainbody = new LinearLayout(c);
            mainbody.SetPadding(5, 5, 5, 5);
            // With a weight sum of 3, the label takes one third of the width and whichever
            // right-hand view is visible takes the other two thirds.
            mainbody.WeightSum = 3f;
            mainbody.Orientation = Orientation.Horizontal;

            var titleText = new TextView(c);
            titleText.Text = label;

            titleText.LayoutParameters = new LinearLayout.LayoutParams(0, MiveNia.Mobile.UI.And.Misc.AndroidUtils.dp_to_px(c, 40), 1f);
            titleText.SetTextColor(Color.Black);
            titleText.Gravity = GravityFlags.Right;
            titleText.SetPadding(AndroidUtils.dp_to_px(c, 5),
                                    AndroidUtils.dp_to_px(c, 5),
                                    AndroidUtils.dp_to_px(c, 5),
                                    AndroidUtils.dp_to_px(c, 5));

            mainbody.AddView(titleText);
            
            _valueView = new TextView(c);
            _valueView.Text = value;
            _valueView.LayoutParameters = new LinearLayout.LayoutParams(0, MiveNia.Mobile.UI.And.Misc.AndroidUtils.dp_to_px(c, 40), 2f);
            _valueView.SetTextColor(Color.DarkGray);
            _valueView.SetPadding(AndroidUtils.dp_to_px(c, 5),
                                     AndroidUtils.dp_to_px(c, 5),
                                     AndroidUtils.dp_to_px(c, 5),
                                     AndroidUtils.dp_to_px(c, 5));

            mainbody.AddView(_valueView);

            _pb = new ProgressBar(c);
            _pb.Indeterminate = true;
            _pb.LayoutParameters = new LinearLayout.LayoutParams(0, MiveNia.Mobile.UI.And.Misc.AndroidUtils.dp_to_px(c, 40), 2f);
            // The spinner and edit box start out Gone, so only the label and the value text show
            // at first.
            _pb.Visibility = ViewStates.Gone;
            mainbody.AddView(_pb);

            _editValueTb = new EditText(c);
            _editValueTb.LayoutParameters = new LinearLayout.LayoutParams(0, MiveNia.Mobile.UI.And.Misc.AndroidUtils.dp_to_px(c, 40), 2f);
            _editValueTb.Visibility = ViewStates.Gone;
            _editValueTb.SetPadding(10, 10, 10, 10);
            _editValueTb.FocusChange += ValueTbFocusChange;
            // Done on the keyboard raises EditorAction with ImeAction.Done, which leads to
            // HideKeyboardAndSaveSetting.
            _editValueTb.ImeOptions = ImeAction.Done;
            _editValueTb.EditorAction += OnEditValueTbEditorAction;
            // Numeric input class, which matches OnTouchEvent prefilling the box with the leading
            // digits of the value.
            _editValueTb.InputType = InputTypes.ClassNumber;
            _editValueTb.SetTextColor(Color.Black);
            mainbody.AddView(_editValueTb);

            var divider = new View(c);
            divider.SetBackgroundColor(Color.Black);
            RelativeLayout.LayoutParams p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1);
            p.AddRule(LayoutRules.AlignParentBottom);
            divider.LayoutParameters = p;
            Orientation = Orientation.Vertical;
            AddView(mainbody);
            AddView(divider);
        }

        void OnEditValueTbEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done)
            {
                HideKeyboardAndSaveSetting();
            }
        }

        /// <summary>
        /// Restores the value text view, shows the typed text with a " (Tap to Change)" suffix and
        /// passes only the typed text to _saveValue. _saveValue is called without a null check, so
        /// an editable row needs a saveValue delegate.
        /// </summary>
        private void HideKeyboardAndSaveSetting()
        {
            _pb.Visibility = ViewStates.Gone;
            _valueView.Visibility = ViewStates.Visible;
            _editValueTb.Visibility = ViewStates.Gone;
            _valueView.Text = _editValueTb.Text + " (Tap to Change)";

            _saveValue(_editValueTb.Text);

            var inputManager = ((InputMethodManager)_activity.GetSystemService(Context.InputMethodService));
            inputManager.HideSoftInputFromWindow(_editValueTb.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
        }

        void ValueTbFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (!e.HasFocus)
            {
                HideKeyboardAndSaveSetting();
            }
        }

        public string Value
        {
            get { return _valueView.Text; }
            set { _valueView.Text = value; }
        }

        public string PopupInfo { get; set; }
        public bool NeedsCorrection { get; set; }
        /// <summary>
        /// Write-only. True shows the spinner in place of the value, false shows the value again;
        /// either way the edit box is hidden.
        /// </summary>
        public bool IsLoading
        {
            set
            {
                _pb.Visibility = (value ? ViewStates.Visible : ViewStates.Gone);
                _valueView.Visibility = (value ? ViewStates.Gone : ViewStates.Visible);
                _editValueTb.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Returning true consumes every event, including Down, which Android requires for the view
        /// to go on to receive the Up event handled here.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up)
            {
                if (_fixAction != null 
                    && NeedsCorrection)
                {
                    // Cleared before the fix action runs, so the next tap edits the row, or does
                    // nothing, unless the flag is set again.
                    NeedsCorrection = false;
                    _fixAction();
                }
                else if (IsEditable)
                {
                    // Prefill happens only when the edit box is hidden, so a second tap during
                    // editing keeps typed text. Example: "15 (Tap to Change)" yields "15"; a value
                    // starting with a non-digit yields an empty box.
                    if (_editValueTb.Visibility != ViewStates.Visible)
                        _editValueTb.Text = new string(_valueView.Text.TakeWhile(char.IsDigit).ToArray());
                    _editValueTb.Visibility = ViewStates.Visible;
                    _pb.Visibility = ViewStates.Gone;
                    _valueView.Visibility = ViewStates.Gone;
                    // The keyboard is shown only if the edit box actually took focus.
                    if (_editValueTb.RequestFocus())
                    {
                        var inputManager = ((InputMethodManager)_activity.GetSystemService(Context.InputMethodService));
                        inputManager.ShowSoftInput(_editValueTb, ShowFlags.Implicit);
                        /* shows the keyboard */
                    }
                }
            }
            return true;
        }

        public bool IsEditable { get; set; }
    }
}

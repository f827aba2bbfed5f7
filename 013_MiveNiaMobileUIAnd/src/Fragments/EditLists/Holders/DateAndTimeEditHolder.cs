/*
 * Edits a DateTime in code-built Android views. The row has a caption on the left and, on the
 * right, two stacked rows: one for the date and one for the time, each a text view plus a ">"
 * button. Clicking either part of a row disables all four controls and opens the platform date or
 * time dialog. The dialog reports back through OnDateSet or OnTimeSet, which rebuild the DateTime
 * and pass it to ModifyValue. The RefreshUI notification then writes the formatted date and time
 * into the text views. A value that Utils.IsDefaultDate reports as default is treated as empty:
 * the pickers start from now, and the texts keep their hints.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    /// <summary>
    /// Implements both dialog listener interfaces itself, so the same instance is passed as the
    /// callback to each dialog.
    /// </summary>
    public class DateAndTimeEditHolder : EditHolder<DateAndTimeEditDef>, DatePickerDialog.IOnDateSetListener, TimePickerDialog.IOnTimeSetListener
    {
        #region for designer, do not call
        public DateAndTimeEditHolder()
        {
        }
        #endregion

        public DateAndTimeEditHolder(DateAndTimeEditDef def)
            : base(def)
        { }

        private TextView _txtDate;
        private TextView _txtTime;
        private Button _btnDate;
        private Button _btnTime;
        /// <summary>
        /// Captured on the first GetView call; the Build helpers and the dialogs use it, so they
        /// need GetView to have run.
        /// </summary>
        private Context _context;

        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                _context = context;
                // WeightSum 2 with two weight-1 children of width 0 splits the row in halves:
                // caption on the left, date and time controls on the right.
                var rootView = new LinearLayout(context)
                {
                    Orientation = Orientation.Horizontal,
                    WeightSum = 2f
                };

                rootView.LayoutParameters =
                    new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent,
                                                  LinearLayout.LayoutParams.MatchParent);
                // Converts 120 dp to pixels for the current screen density so the row is tall
                // enough for both stacked sub-rows.
                rootView.SetMinimumHeight(AndroidUtils.dp_to_px(context, 120));
                var paddingTenDp = AndroidUtils.dp_to_px(context, 10);
                rootView.SetPadding(paddingTenDp, paddingTenDp, paddingTenDp, paddingTenDp);
                rootView.SetBackgroundResource(Resource.Drawable.list_item_white_selector);

                _lblCaption = BuildTextView(0);  //Height of 0 will fit based on text size

                // Vertical with WeightSum 2; each sub-row from BuildDateOrTimeLinearLayout has
                // height 0 and weight 1, so date and time get equal heights.
                var buttonsWrapperView = new LinearLayout(context)
                {
                    Orientation = Orientation.Vertical,
                    WeightSum = 2f,
                    LayoutParameters =
                        new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f)
                };

                var dateTimeWrapper = BuildDateOrTimeLinearLayout();

                // The text view and the button share one click handler, so tapping the shown date
                // opens the picker just as the button does.
                _txtDate = BuildTextView(LinearLayout.LayoutParams.WrapContent, OnBtnDateClick, ResourceStrings.SelectDate);

                _btnDate = BuildButton(OnBtnDateClick);
                // Assigned after BuildButton set the selector drawable, so the parent's background
                // replaces it.
                _btnDate.Background = parent.Background;

                dateTimeWrapper.AddView(_txtDate);
                dateTimeWrapper.AddView(_btnDate);

                var updateDateTimeWrapper = BuildDateOrTimeLinearLayout();

                _txtTime = BuildTextView(LinearLayout.LayoutParams.WrapContent, OnBtnTimeClick, ResourceStrings.SelectTime);

                _btnTime = BuildButton(OnBtnTimeClick);
                _btnTime.Background = parent.Background;

                updateDateTimeWrapper.AddView(_txtTime);
                updateDateTimeWrapper.AddView(_btnTime);

                buttonsWrapperView.AddView(dateTimeWrapper);
                buttonsWrapperView.AddView(updateDateTimeWrapper);

                rootView.AddView(_lblCaption);
                rootView.AddView(buttonsWrapperView);

                _view = rootView;
            }

            return _view;
        }

        /// <summary>
        /// Returns a horizontal sub-row that fills the width and takes an equal share of the height
        /// by weight, with 3 dp vertical padding.
        /// </summary>
        private LinearLayout BuildDateOrTimeLinearLayout()
        {
            var linearLayout = new LinearLayout(_context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 0, 1f),
            };

            var paddingValue = AndroidUtils.dp_to_px(_context, 3);
            linearLayout.SetPadding(0, paddingValue, 0, paddingValue);

            return linearLayout;
        }

        /// <summary>
        /// With weight 1, a width of 0 lets the view take space only from the weight share, while
        /// WrapContent starts from the text width and then adds a share. The handler and hint are
        /// optional: caption labels pass neither.
        /// </summary>
        private TextView BuildTextView(int layoutWidth, EventHandler onClickHandler = null, string hint = null)
        {
            var textView = new TextView(_context)
            {
                TextSize = 14f,
                Typeface = Typeface.SansSerif,
                Gravity = (GravityFlags.Left | GravityFlags.CenterVertical),
                LayoutParameters = new LinearLayout.LayoutParams(layoutWidth, LinearLayout.LayoutParams.MatchParent, 1f),
            };

            textView.SetTextColor(_context.Resources.GetColor(Resource.Color.main_blue_color));

            if (onClickHandler != null)
            {
                textView.Clickable = true;
                textView.Click += onClickHandler;
            }

            if (!string.IsNullOrWhiteSpace(hint))
            {
                textView.Hint = hint;
                textView.SetHintTextColor(Color.Gray);
            }

            return textView;
        }

        /// <summary>
        /// Fixed 40 dp width with weight 0, so the button never grows and the text view beside it
        /// takes the remaining width.
        /// </summary>
        private Button BuildButton(EventHandler onClickHandler)
        {
            var btn = new Button(_context)
            {
                Text = ">",
                TextSize = 25,
                LayoutParameters = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(_context, 40), LinearLayout.LayoutParams.MatchParent, 0f),
            };
            btn.SetBackgroundResource(Resource.Drawable.white_button_selector);
            btn.SetTextColor(Color.ParseColor("#aba5a5"));
            btn.Click += onClickHandler;

            return btn;
        }

        private void OnBtnDateClick(object sender, EventArgs e)
        {
            // Disables every picker trigger so a second tap cannot open another dialog while this
            // one is showing.
            ToggleClickable(false);

            // Starts from now when the value is default, so the calendar does not open on the
            // default date.
            var displayDt = Utils.IsDefaultDate(_def.Value) ? DateTime.Now : _def.Value;
                    
            // DatePickerDialog counts months from 0, so March (3) is passed as 2. OnDateSet adds
            // the 1 back.
            var datePicker = new DatePickerDialog(_context, this, displayDt.Year, displayDt.Month - 1, displayDt.Day);
            // Dismiss fires both after a date is set and after the dialog is cancelled, so the
            // controls are enabled again in either case.
            datePicker.DismissEvent += (dialogSender, dialogEvent) =>
            {
                ToggleClickable(true);
            };
            datePicker.Show();
        }

        private void OnBtnTimeClick(object sender, EventArgs e)
        {
            ToggleClickable(false);
            // Theme id 0 uses the context's default dialog theme, and false asks for the 12-hour
            // clock. The start time is read from the stored value even when it is default.
            var timePicker = new TimePickerDialog(_context, 0, this, _def.Value.Hour, _def.Value.Minute, false);
            timePicker.DismissEvent += (dialogSender, dialogEvent) =>
            {
                ToggleClickable(true);
            };
            timePicker.Show();
        }

        private void ToggleClickable(bool canClick)
        {
            _txtDate.Clickable = canClick;
            _txtTime.Clickable = canClick;
            _btnDate.Clickable = canClick;
            _btnTime.Clickable = canClick;
        }

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Keeps the stored hour, minute and second and replaces only the date. For example,
            // picking 2 for monthOfYear gives March.
            _def.ModifyValue(new DateTime(year, monthOfYear + 1, dayOfMonth, _def.Value.Hour, _def.Value.Minute, _def.Value.Second));
        }

        public void OnTimeSet(TimePicker view, int hour, int minute)
        {
            // If no date is set yet, today's date is combined with the chosen hour and minute; the
            // seconds come from the stored value.
            var displayDt = Utils.IsDefaultDate(_def.Value) ? DateTime.Now : _def.Value;
            _def.ModifyValue(new DateTime(displayDt.Year, displayDt.Month, displayDt.Day, hour, minute, _def.Value.Second));
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);

            // A default value leaves both texts untouched, so their "select" hints stay visible.
            if (Utils.IsDefaultDate(_def.Value))
                return;

            if (_txtDate != null)
                _txtDate.Text = _def.Value.ToShortDateString();

            if (_txtTime != null)
                _txtTime.Text = _def.Value.ToShortTimeString();
        }

        /// <summary>
        /// Does nothing before GetView has built the views, or once a date has been chosen.
        /// </summary>
        public void RequestOpenDatePicker()
        {
            //The UI is not necessarily rendered yet (lists in particular)
            //This is meant to ask to open the calendar and only do so if the date is default and hence empty
            if (_view != null && Utils.IsDefaultDate(_def.Value))
                OnBtnDateClick(this, new EventArgs());
        }
    }
}

// Stand-in for Android.App.TimePickerDialog: a dialog with a TimePicker; its OK button reports the
// picked time to the listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/TimePickerDialog", DoNotGenerateAcw = true)]
    public class TimePickerDialog : AlertDialog
    {
        private readonly IOnTimeSetListener _listener;

        /// <summary>
        /// The themeResId argument is ignored in this stub; Android styles the dialog with that
        /// theme.
        /// </summary>
        public TimePickerDialog(Context context, int themeResId, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            _listener = listener;
            TimePicker = new TimePicker(context) { Hour = hourOfDay, Minute = minute, Is24HourView = is24HourView };
            SetView(TimePicker);
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) => _listener?.OnTimeSet(TimePicker, TimePicker.Hour, TimePicker.Minute));
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public TimePicker TimePicker { get; }

        public void UpdateTime(int hourOfDay, int minuteOfHour)
        {
            TimePicker.Hour = hourOfDay;
            TimePicker.Minute = minuteOfHour;
        }

        [Register("android/app/TimePickerDialog$OnTimeSetListener", DoNotGenerateAcw = true)]
        public interface IOnTimeSetListener : IJavaObject
        {
            void OnTimeSet(TimePicker view, int hourOfDay, int minute);
        }
    }
}

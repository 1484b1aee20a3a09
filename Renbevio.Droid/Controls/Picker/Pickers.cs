/*
 * Builds two small picker contents from Android NumberPickers stacked vertically above an OK
 * button. Pressing OK only raises the OkClick event with the chosen value, so closing any dialog
 * is left to the subscriber.
 */
using System;
using Android.App;
using Android.Widget;

namespace Renbevio.Droid.Controls.Picker
{
    /// <summary>
    /// Picks a month and a year; OK reports the first day of that month.
    /// </summary>
    public class YearMonthPicker : LinearLayout
    {
        private readonly NumberPicker _month;
        private readonly NumberPicker _year;

        public YearMonthPicker(Activity activity) : base(activity)
        {
            Orientation = Orientation.Vertical;
            _month = new NumberPicker(activity) { MinValue = 1, MaxValue = 12 };
            // The year range is read once when the picker is built: if the current year is Y, it
            // runs from Y-5 to Y+5.
            _year = new NumberPicker(activity) { MinValue = DateTime.Now.Year - 5, MaxValue = DateTime.Now.Year + 5 };
            var ok = new Button(activity) { Text = "OK" };
            // The event type allows a null date, but this button always passes one.
            ok.Click += (s, e) => OkClick?.Invoke(Date);
            AddView(_month);
            AddView(_year);
            AddView(ok);
        }

        public event Action<DateTime?> OkClick;

        public DateTime Date
        {
            // The day is fixed at 1, so any month gives a valid date.
            get { return new DateTime(_year.Value, _month.Value, 1); }
            set
            {
                // The range is widened first so that a year outside the initial window is shown as
                // given. For example, a value of Y-8 lowers MinValue to Y-8. The range only grows
                // and is never narrowed back.
                _year.MinValue = Math.Min(_year.MinValue, value.Year);
                _year.MaxValue = Math.Max(_year.MaxValue, value.Year);
                _year.Value = value.Year;
                _month.Value = value.Month;
            }
        }
    }

    /// <summary>
    /// Picks a whole number between a minimum and a maximum; OK reports it.
    /// </summary>
    public class NumberPickerView : LinearLayout
    {
        public NumberPickerView(Activity activity, int start, int min, int max) : base(activity)
        {
            Orientation = Orientation.Vertical;
            var picker = new NumberPicker(activity) { MinValue = min, MaxValue = max, Value = start };
            var ok = new Button(activity) { Text = "OK" };
            ok.Click += (s, e) => OkClick?.Invoke(picker.Value);
            AddView(picker);
            AddView(ok);
        }

        public event Action<int?> OkClick;
    }
}

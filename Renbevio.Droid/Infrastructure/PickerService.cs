/*
 * Shows modal pickers on the current top activity and turns each choice into an awaited result.
 * Each method builds a dialog, keeps the outcome in a TaskCompletionSource and awaits it. A pick
 * sets the chosen value, while dismissing or cancelling sets the type's default, which is null for
 * dates and numbers. The first TrySetResult wins, so the Dismiss that follows a pick cannot
 * overwrite it. RenbevioTemplateProvider supplies the list item layout for a type; it answers -1,
 * which makes the generic picker fall back to its built-in item layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Views;
using Renbevio.Droid.Controls.Picker;
using Renbevio.Presentation.Framework;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform.Droid.Platform;
using Renbevio.Common.Infrastructure;

namespace Renbevio.Droid.Infrastructure
{
	public class PickerService : IPickerService
    {
	    private ITemplateProvider _templateGetter;
		IMvxAndroidCurrentTopActivity _mvxAndroidCurrentTopActivity;

	    public PickerService(IMvxAndroidCurrentTopActivity mvxAndroidCurrentTopActivity, ITemplateProvider templateGetter)
		{
		    _templateGetter = templateGetter;
			_mvxAndroidCurrentTopActivity = mvxAndroidCurrentTopActivity;
		}

		/// <summary>
		/// Shows the items in a bound list inside a title-less dialog and returns the tapped item,
		/// or default(T) if the dialog closes without a pick.
		/// </summary>
		public async Task<T> Show<T>(IEnumerable<T> pickFrom)
		{
			var tcs = new TaskCompletionSource<T>();

		    var activity = _mvxAndroidCurrentTopActivity.Activity;
		    var dialogView = new Dialog(activity);
		    dialogView.RequestWindowFeature((int)WindowFeatures.NoTitle);

			// Copies the sequence once, so a lazy source is enumerated a single time.
			var items = pickFrom.ToArray();

			// The cast requires the top activity to implement IMvxLayoutInflaterHolder; any other
			// activity throws InvalidCastException here.
			var viewBinder = ((IMvxLayoutInflaterHolder) activity);
		    var bindingContext = new MvvmCross.Binding.Droid.BindingContext.MvxAndroidBindingContext(activity,viewBinder);

		    var view = bindingContext.BindingInflate(Resource.Layout.fragment_renbevio_picker, null);
			dialogView.SetContentView(view);

		    var listView = view.FindViewById<MvxListView>(Resource.Id.resultsList);

			var templateId = _templateGetter.GetTemplate<T>();
			// -1 means the provider has no template for T.
			if (templateId == -1)
			{
				templateId = Resource.Layout.item_renbevio_picker;
			}

            listView.ItemTemplateId = templateId;
		    listView.ItemsSource = items.ToList();

		    // The can-execute stream is a single true, so every item can be tapped.
		    listView.ItemClick = AsyncCommand.Create((T selected) =>
			{
				tcs.TrySetResult(selected);
		        dialogView.Dismiss();
			}, Observable.Return(true));

			// Handlers are attached before Show, so a back press or an outside tap completes the
			// task with default(T).
			HandleCancelDismiss(tcs, dialogView);
		    dialogView.Show();

			return await tcs.Task;
		}

	    /// <summary>
	    /// MonthYear uses the custom year-month view, Time and Time12 both use a 12-hour clock,
	    /// Time24 uses a 24-hour clock, and any other value gets the standard date picker.
	    /// </summary>
	    public Task<DateTime?> GetDate(DateTime startDate, DateType type)
	    {
	        switch (type)
	        {
                case DateType.MonthYear:
                    return GetDateMonthYear(startDate);
                case DateType.Time:
                case DateType.Time12:
                    return GetTime(startDate, false);
                case DateType.Time24:
                    return GetTime(startDate, true);
                default:
                    return GetDateDefault(startDate);
            }
        }

        private async Task<DateTime?> GetDateDefault(DateTime startDate)
        {
            var tcs = new TaskCompletionSource<DateTime?>();
            // Android's date picker numbers months 0 to 11, so startDate.Month is reduced by one;
            // month 3 opens as index 2.
            var dialog = new DatePickerDialog(_mvxAndroidCurrentTopActivity.Activity, (s, e) =>
            {
                // e.Date carries the chosen day with a midnight time.
                tcs.TrySetResult(e.Date);
            }, startDate.Year, startDate.Month - 1, startDate.Day);

            HandleCancelDismiss(tcs, dialog);

            dialog.Show();

            return await tcs.Task;
        }

        private async Task<DateTime?> GetDateMonthYear(DateTime startDate)
        {
            var tcs = new TaskCompletionSource<DateTime?>();
            var activity = _mvxAndroidCurrentTopActivity.Activity;
            var dialogView = new Dialog(activity);
            dialogView.RequestWindowFeature((int)WindowFeatures.NoTitle);


            var view = new YearMonthPicker(activity);
            dialogView.SetContentView(view);

            view.Date = startDate;
            view.OkClick += date =>
            {
                tcs.TrySetResult(date);
                dialogView.Dismiss();
            };

            HandleCancelDismiss(tcs, dialogView);

            dialogView.Show();

            return await tcs.Task;
        }

        public async Task<DateTime?> GetTime(DateTime startTime, bool is24HourView)
        {
            var tcs = new TaskCompletionSource<DateTime?>();
            var dialog = new TimePickerDialog(_mvxAndroidCurrentTopActivity.Activity, (s, e) =>
            {
                // Keeps the start value's date and replaces only hour and minute, zeroing seconds;
                // a start of 09:10:45 and a pick of 14:30 give 14:30:00 on the same day.
                tcs.TrySetResult(new DateTime(startTime.Year, startTime.Month, startTime.Day, e.HourOfDay, e.Minute,0));
            }, startTime.Hour, startTime.Minute, is24HourView);

            HandleCancelDismiss(tcs, dialog);

            dialog.Show();

            return await tcs.Task;
        }

        public async Task<int?> GetInt(int start, int minValue, int maxValue)
        { 
            var tcs = new TaskCompletionSource<int?>();
            var activity = _mvxAndroidCurrentTopActivity.Activity;
            var dialogView = new Dialog(activity);
            dialogView.RequestWindowFeature((int)WindowFeatures.NoTitle);


            // The start value and bounds are passed at construction; the value handed to OkClick
            // becomes the result.
            var view = new NumberPickerView(activity, start, minValue, maxValue);
            dialogView.SetContentView(view);

            HandleCancelDismiss(tcs, dialogView);

            dialogView.Show();

            view.OkClick += value =>
            {
                tcs.TrySetResult(value);
                dialogView.Dismiss();
            };

            return await tcs.Task;
        }

        private void HandleCancelDismiss<T>(TaskCompletionSource<T> tcs, Dialog dialogView)
        {
            // Dismiss fires after every close, including the Dismiss that follows a pick, so
            // TrySetResult keeps whichever outcome came first.
            dialogView.DismissEvent += (sender, e) => { tcs.TrySetResult(default(T)); };
            dialogView.CancelEvent += (sender, e) => { tcs.TrySetResult(default(T)); };
        }
    }

	/// <summary>
	/// Returns -1 for every type, which the picker treats as no registered template.
	/// </summary>
	public class RenbevioTemplateProvider: ITemplateProvider
	{
		public int GetTemplate<T>()
		{
			return GetTemplate(typeof(T));
		}

		/// <summary>
		/// Reads obj.GetType(), so a null argument throws NullReferenceException.
		/// </summary>
		public int GetTemplate(object obj)
		{
			return GetTemplate(obj.GetType());
		}

		public int GetTemplate(Type type)
		{
			return -1;
		}
	}
}

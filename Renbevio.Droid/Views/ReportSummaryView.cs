/*
 * Activity that inflates the report_summary_view layout once its view model is set, resizing the
 * window when the soft keyboard opens.
 */
using Android.App;
using MvvmCross.Droid.Views;
using Android.Views;
using Renbevio.Presentation.ViewModels;

namespace Renbevio.Droid.Views
{
    [Activity(WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ReportSummaryView : MvxActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.report_summary_view);
        }
    }
}

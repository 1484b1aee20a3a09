/*
 * Shows the feedback questionnaire list. When the view model is set, it inflates the layout, gives
 * the list a FeedbackListAdapter bound to the activity's binding context and resolves analytics.
 * Each resume records a Feedback view.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Renbevio.Business.Analytics;
using Renbevio.Droid.Controls;
using Renbevio.Droid.Controls.Adapters;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;

namespace Renbevio.Droid.Views
{
    [Activity(WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ReportView : BaseActivity<ReportViewModel>
    {
        private IAnalyticsService _analytics;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.report_view);

            var list = FindViewById<MvxListView>(Resource.Id.question_list);
           
            list.Adapter = new FeedbackListAdapter(this, BindingContext, list);
            // Clearing the divider and setting its height to zero leaves no separator lines
            // between items.
            list.Divider = null;
            list.DividerHeight = 0;

            _analytics = Mvx.Resolve<IAnalyticsService>();
        }

        protected override void OnResume()
        {
            // Uses _analytics, so OnViewModelSet must already have run.
            _analytics.TrackView("Feedback");

            base.OnResume();
            // Starts loading only when nothing is loaded and no load is running, so going back to
            // this tab does not reload.
            if (!ViewModel.IsLoading && ViewModel.Questionnaires.Count == 0)
                ViewModel.Init();

        }
    }
}

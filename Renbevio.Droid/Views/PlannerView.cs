/*
 * Activity for the trip planner. It fills its list through an itinerary adapter with no row
 * dividers and records an analytics view on every resume.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Renbevio.Droid.Controls.Adapters;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Droid.Views;
using Renbevio.Business.Analytics;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platform;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Views
{
    [Activity]
    public class PlannerView : BaseActivity<PlannerViewModel>
    {
        private IAnalyticsService _analytics;
        protected override void OnViewModelSet()

        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.PlannerView);
            var listView = FindViewById<MvxListView>(Resource.Id.plannerListView);
            listView.Adapter = new ItineraryListAdapter(this, (IMvxAndroidBindingContext)BindingContext, listView);
            // Clearing the divider and setting its height to 0 removes both the line and the gap
            // between rows.
            listView.Divider = null;
            listView.DividerHeight = 0;
            
            // Resolved here because OnResume uses it, which relies on OnViewModelSet running
            // before the first resume.
            _analytics = Mvx.Resolve<IAnalyticsService>();
        }

        protected override void OnResume()
        {
            _analytics.TrackView("Trip Planner");
            base.OnResume();
        }
    }
}

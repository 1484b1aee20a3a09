/*
 * Activity for the nearby-transport screen. It binds a recycler list through a custom adapter and
 * template selector. On each resume it records an analytics view and asks the route service to
 * refresh the map for this screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Views;
using Renbevio.Presentation.ViewModels;
using Renbevio.Droid.Framework;
using Renbevio.Droid.Controls.Adapters;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Renbevio.Droid.Controls.TemplateSelector;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform;
using Android.Graphics.Drawables;
using Renbevio.Business.Analytics;
using Renbevio.Business.Services;

namespace Renbevio.Droid.Views
{
    [Activity]

    public class AroundView : BaseActivity<AroundViewModel>

    {
        private IAnalyticsService _analytics;
        private IRoutesService _routeService;

        protected override void OnViewModelSet()

        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.AroundView);
            var listView = FindViewById<MvxRecyclerView>(Resource.Id.listView);

            listView.Adapter = new TransportListItemAdapter(this, (IMvxAndroidBindingContext)BindingContext);
            listView.ItemTemplateSelector = new TransportItemTemplateSelector();

            // Services are resolved here, and OnResume depends on this having run first; otherwise
            // its fields would be null.
            _analytics = Mvx.Resolve<IAnalyticsService>();
            _routeService = Mvx.Resolve<IRoutesService>();
        }

        protected override void OnResume()
        {
            _analytics.TrackView("Around Me");
            base.OnResume();
            // The map refresh comes after base.OnResume, once the activity is resumed.
            _routeService.UpdateMapForAround();
        }
    }
}

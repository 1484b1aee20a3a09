/*
 * Activity for a trip's details: a sliding panel over a map, a list of trip entries, and a ticker
 * pager that rotates every 10 seconds. Each resume requests the map again. Once the map is ready
 * and the user's position is known, the view model draws the trip on it. A counter bumped on each
 * pause cancels a stale wait.
 */
using System;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Renbevio.Business.Services;
using MvvmCross.Droid.Views;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Platform;
using Renbevio.Droid.Controls;
using MvvmCross.Binding.Droid.Views;
using Renbevio.Droid.Controls.Adapters;
using Android.Widget;
using Android.Views;
using Renbevio.Droid.Controls.ViewPager;
using System.Threading.Tasks;
using Renbevio.Business.BP;
using Android.Graphics.Drawables;
using Renbevio.Droid.Behaviors;
using Renbevio.Business.Analytics;

namespace Renbevio.Droid.Views
{
    [Activity]
    public class TripDetailView : MvxActivity<TripDetailViewModel>, IOnMapReadyCallback
    {
        private IMapService _mapService;
        private IUserService _userService;
        private IAnalyticsService _analytics;
        /// <summary>
        /// Counts pauses; OnMapReady compares it with the value it saw at the start to detect a
        /// pause that happened while it was waiting.
        /// </summary>
        private int _pauses;

        protected override void OnCreate(Bundle bundle)
        {
            // The layout is set in OnViewModelSet, so the lookups below rely on that having run
            // during base.OnCreate.
            base.OnCreate(bundle);

            var slidingPanel = FindViewById<RenbevioSlidingUpPanel>(Resource.Id.ds);
            slidingPanel.OverlayContent = true;
            slidingPanel.AnchorPoint = 0.2f;

            var listview = FindViewById<MvxListView>(Resource.Id.listTrips);
            listview.Adapter = new TripDetailListAdapter(this, (MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)this.BindingContext, listview);
            
            var backBtn = FindViewById<ImageView>(Resource.Id.imageView3);
            // The image acts as a back button and takes the same path as the hardware back key.
            backBtn.Click += (sender, e) => { OnBackPressed(); };
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            SetContentView(Resource.Layout.TripDetailView);

            var viewPager = FindViewById<BindableViewPager>(Resource.Id.pager);
            viewPager.IsRotating = true;
            // 10000 ms gives a new ticker page every 10 seconds.
            viewPager.AutoRotate<TickerViewModel>(10000);
            
            //init service
            _mapService = Mvx.Resolve<IMapService>();
            _userService = Mvx.Resolve<IUserService>();
            _analytics = Mvx.Resolve<IAnalyticsService>();
        }

        /// <summary>
        /// Drawing waits for a current position, polling each second; a pause ends the wait, and the
        /// next resume asks for the map again and starts a new one.
        /// </summary>
        public async void OnMapReady(GoogleMap map)
        {
            if (map != null)
            {
                _mapService.SetMapView(map);
                map.UiSettings.MyLocationButtonEnabled = true;
                map.MyLocationEnabled = true;
                // Snapshot of the pause count. If a pause happens during a one-second wait, the
                // counts differ (for example 3, then 4), and drawing is abandoned.
                var pauses = _pauses;
                while (this._userService.GetCurrentPos() == null)
                {
                    await Task.Delay(1000);
                    if (pauses != _pauses)
                        return;
                }
                await ViewModel.DrawInMap();
            }

        }

        protected override void OnResume()
        {
            _analytics.TrackView("Trip detail");
            base.OnResume();
            var mainMap = (MapFragment)this.FragmentManager.FindFragmentById(Resource.Id.map2);
            // The map arrives later through OnMapReady on this activity.
            mainMap.GetMapAsync(this);
        }

        protected override void OnPause()
        {
            _pauses++;
            base.OnPause();
        }
    }
}

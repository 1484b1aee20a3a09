/*
 * Hosts the main screen: a Google map, an auto-rotating announcement slider, a sliding panel and
 * four tabs, each tab starting the activity for its own view model. OnCreate resolves the services
 * from the MvvmCross container and wires up the search box, the menu image and the schedule event.
 * Each OnResume asks the map fragment for the map, and OnMapReady hands it to the map service,
 * checks location permission and then waits for the user's position to centre the camera. Marker
 * and map clicks set the map service's filter, and these handlers are removed in OnPause and added
 * again on the next OnMapReady.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Widget;
using Android.Graphics;
using Android.Content.PM;
using Renbevio.Common;
using Renbevio.Business.Services;
using MvvmCross.Droid.Views;
using Renbevio.Presentation.ViewModels;
using Renbevio.Business.BP;
using Renbevio.Client.User;
using Android.Support.V4.App;
using Renbevio.Droid.Controls;
using Java.Lang;
using Android.Views;
using MvvmCross.Plugins.WebBrowser;
using MvvmCross.Platform;

namespace Renbevio.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class HomeView : MvxTabActivity<HomeViewModel>, IOnMapReadyCallback
    {
        private IMapService _mapService;
        private IUserService _positionService;
        private IRoutesService _routeService;
        private IFavoriteService _favoriteService;
        private IMessageService _messageService;
        private IMvxWebBrowserTask _webBrowser;
        private ILanguageService _languageService;
        private GoogleMap _map;
        private RenbevioSlidingUpPanel _slide;
        private TextView _txtSearch;
        private ImageView _imgMenu;
        /// <summary>
        /// Request code passed to RequestPermissions and matched again in
        /// OnRequestPermissionsResult.
        /// </summary>
        const int RequestLocationId = 0;
        readonly string[] PermissionsLocation =
        {
              Android.Manifest.Permission.AccessCoarseLocation,
              Android.Manifest.Permission.AccessFineLocation
        };

        /// <summary>
        /// Stays true below Android M or when both permissions are already granted. Once set false
        /// it is not reset here, so a later grant is handled only through
        /// OnRequestPermissionsResult.
        /// </summary>
        bool hasPermission = true;
        /// <summary>
        /// OnMapReady runs after every resume, so this flag limits the permission request to once
        /// per activity instance.
        /// </summary>
        bool permissionRequested = false;
        /// <summary>
        /// Incremented by each LocaliseUser call so that older polling loops can see they are stale
        /// and stop.
        /// </summary>
        int localisations;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.home_view);
            var viewPager = FindViewById<Controls.ViewPager.BindableViewPager>(Resource.Id.announcement_slider);
            viewPager.IsRotating = true;
            viewPager.AutoRotate<TickerViewModel>(10000);

            _slide = FindViewById<Controls.RenbevioSlidingUpPanel>(Resource.Id.renbevioSlidingUpPanel);
            _slide.AnchorPoint = 0.6f;

            // Held in fields because the event handlers below use them long after OnCreate
            // returns.
            _mapService = Mvx.Resolve<IMapService>();
            _positionService = Mvx.Resolve<IUserService>();
            _routeService = Mvx.Resolve<IRoutesService>();
            _favoriteService = Mvx.Resolve<IFavoriteService>();
            _messageService = Mvx.Resolve<IMessageService>();
            _webBrowser = Mvx.Resolve<IMvxWebBrowserTask>();
            _languageService = Mvx.Resolve<ILanguageService>();

            _imgMenu = FindViewById<ImageView>(Resource.Id.imgMenu);

            // The tag names given here are the ones SetCurrentTabByTag looks up, so "schedule"
            // must match ScheduleRequestd.
            CreateTab(this, "around", Resource.Drawable.tablocation, this.CreateIntentFor<AroundViewModel>());
            CreateTab(this, "schedule", Resource.Drawable.tabcalendar, this.CreateIntentFor<ScheduleViewModel>());
            CreateTab(this, "feedback", Resource.Drawable.tabpencil, this.CreateIntentFor<ReportViewModel>());
            CreateTab(this, "planner", Resource.Drawable.tabplan, this.CreateIntentFor<PlannerViewModel>());

            _imgMenu.Click += MenuClick;

            _routeService.ScheduleRequested += ScheduleRequestd;
            _txtSearch = FindViewById<EditText>(Resource.Id.txtSearch);
            _txtSearch.FocusChange += FocusChange;
        }


        /// <summary>
        /// Switches tabs only when the event asks for it; otherwise the current tab is kept.
        /// </summary>
        public void ScheduleRequestd(object sender, ScheduleEventArgs e)
        {
            if (e.GotoSchedule)
                TabHost.SetCurrentTabByTag("schedule");
        }

        /// <summary>
        /// Gaining focus expands the panel so the search area is visible; losing focus does not
        /// collapse it.
        /// </summary>
        public void FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
                _slide.ExpandPane();
        }
        
        public void MenuClick(object sender, EventArgs e)
        {
            // A new popup is built on every click, anchored to the menu image.
            PopupMenu popup = new PopupMenu(this, _imgMenu, GravityFlags.Left);

            // this ia a hack for accessing the menu items icons

            Java.Lang.Reflect.Field field = popup.Class.GetDeclaredField("mPopup");
            // Reads the popup's private mPopup field and calls its setForceShowIcon(true) through
            // reflection, so the menu item icons are drawn. This depends on those private names
            // being present at run time.
            field.Accessible = true;
            Java.Lang.Object menuPopupHelper = field.Get(popup);
            menuPopupHelper.Class.GetDeclaredMethod("setForceShowIcon", new Java.Lang.Class[] { Java.Lang.Boolean.Type }).Invoke(menuPopupHelper, true);

            popup.Inflate(Resource.Menu.opt_menu);

            // The handler is async so it can await the agency dialog and the selection update
            // without blocking the UI thread.
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(async (s, arg) =>
            {
                switch (arg.Item.ItemId)
                {
                    case Resource.Id.OptMenu1:
                        _favoriteService.ToggleFavorite();
                        break;
                    case Resource.Id.OptMenu2:   
                         var agencies = _routeService.GetAgenciesAround();
                         // A null list gives null > 0, which is false, so a missing list and an
                         // empty one both show the loading alert.
                         if (agencies?.Count > 0)
                         {
                            // The current selection is passed in to preset the dialog; a null
                            // result leaves the selection unchanged.
                            var result = await _messageService.ShowAgencies(agencies, _routeService.GetSelectedAgencies());
                             if (result != null)
                                await _routeService.SelectAgencies(result);
                         }
                        else
                        {
                            _messageService.ShowAlert(_languageService.GetString("loading_data"));
                        }
                        break;
                    case Resource.Id.OptMenu3:
                        _webBrowser.ShowWebPage("http://www.broward.org/BCT/Fares/Pages/FaresPasses.aspx");
                        break;
                }
            });

            popup.Show();

        }

        /// <summary>
        /// Back presses are ignored, so the back key never closes the home screen.
        /// </summary>
        public override void OnBackPressed() {}

        protected override void OnResume()
        {
            base.OnResume();
            (FragmentManager.FindFragmentById(Resource.Id.map) as MapFragment).GetMapAsync(this);
        }

        public async void OnMapReady(GoogleMap map)
        {
            if (map != null)
            {
                _map = map;

                _mapService.SetMapView(_map);
                _map.MarkerClick += SetMarkerClick;
                _map.MapClick += SetMapClick;

                _map.UiSettings.MyLocationButtonEnabled = true;
                // Runtime permissions exist only from Android M; on older versions hasPermission
                // keeps its initial true.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M && !permissionRequested)
                {
                    var finePermission = CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation);
                    var coarsePermission = CheckSelfPermission(Android.Manifest.Permission.AccessCoarseLocation);
                    // If either permission is denied, both are requested together.
                    if (finePermission == Android.Content.PM.Permission.Denied
                        || coarsePermission == Android.Content.PM.Permission.Denied)
                    {
                        hasPermission = false;
                        // The answer arrives later in OnRequestPermissionsResult, which starts
                        // LocaliseUser on a grant; hasPermission is now false, so the call below
                        // is skipped.
                        RequestPermissions(PermissionsLocation, RequestLocationId);
                        permissionRequested = true;
                    }
                }
                if (hasPermission)
                {
                    await LocaliseUser();
                }
            }
        }

        /// <summary>
        /// Turns on the location layer, then polls once a second until a position exists and
        /// centres the map at zoom 16. A later call, or the activity finishing, ends the wait.
        /// </summary>
        async Task LocaliseUser()
        {
            _map.MyLocationEnabled = true;
            // The alert is only a warning: polling still goes on, so the map is centred if
            // location is switched on later.
            if (Settings.Secure.GetInt(ContentResolver, Settings.Secure.LocationMode) == (int)LocationMode.Off)
                _messageService.ShowAlert(_languageService.GetString("location_not_found"));
            var localisation = ++localisations;
            while (_positionService.GetCurrentPos() == null)
            {
                await Task.Delay(1000);
                if (localisation != localisations || IsFinishing)
                    return;
            }
            var cameraUpdate = CameraUpdateFactory.NewLatLngZoom(new LatLng(_positionService.GetCurrentPos().Lat, _positionService.GetCurrentPos().Lon), 16f);
            _map.MoveCamera(cameraUpdate);
        }

        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Results for any other request code are ignored.
            switch (requestCode)
            {
                case RequestLocationId:
                    {
                        // Only the first result is checked. An empty grantResults array, as from a
                        // cancelled request, counts as denied.
                        if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                        {
                            //Permission granted
                            await LocaliseUser();                            
                        }
                        else
                        {
                            //Permission denied
                            _messageService.ShowAlert(_languageService.GetString("permission_denied"));
                        }
                    }
                    break;
            }
        }

            /// <summary>
            /// Shows the tapped marker's info window. If the marker is not one of the map service's
            /// stop markers, its title becomes the filter; tapping a stop marker leaves the filter
            /// as it is.
            /// </summary>
            private void SetMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
            {
                e.Marker.ShowInfoWindow();
                if (!_mapService.GetStopMarkerIds().Any(id => id == e.Marker.Id))
                    _mapService.SetFilter(e.Marker.Title);
            }

            private void SetMapClick(object sender, GoogleMap.MapClickEventArgs e)
            {
                // Tapping anywhere off a marker clears the filter by setting it to an empty
                // string.
                _mapService.SetFilter(string.Empty);
            }

            protected override void OnPause()
            {
                // _map is null until the first OnMapReady, so there may be nothing to detach yet.
                if (_map != null)
                {
                    _map.MarkerClick -= SetMarkerClick;
                    _map.MapClick -= SetMapClick;
                }
                base.OnPause();
            }

            /// <summary>
            /// The icon is used as the tab's indicator, and the intent starts the tab's activity
            /// inside the TabHost.
            /// </summary>
            void CreateTab(Context context, string name, int imgRes, Intent intent)
            {
                var tab = this.TabHost.NewTabSpec(name);
                tab.SetIndicator(GetTabIndicator(context, imgRes));
                tab.SetContent(intent);

                this.TabHost.AddTab(tab);
            }

            View GetTabIndicator(Context context, int imgRes)
            {
                // Inflated without a parent because the TabHost attaches the indicator view
                // itself.
                View view = LayoutInflater.From(context).Inflate(Resource.Layout.tab_layout, null);

                var tabLayout = view.FindViewById<RelativeLayout>(Resource.Id.layoutTabButton);
                var drawable = Android.Support.V4.Content.Res.ResourcesCompat.GetDrawable(this.Resources, imgRes, null);
                tabLayout.Background = drawable;

                return view;
            }

            /// <summary>
            /// Nothing is written to outState and base is not called, so no view or fragment state
            /// is saved for the activity.
            /// </summary>
            protected override void OnSaveInstanceState(Bundle outState) { }
            
    }
}

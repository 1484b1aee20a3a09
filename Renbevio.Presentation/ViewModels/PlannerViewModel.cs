/*
 * Runs a trip-planner screen. Start and destination texts feed place-autocomplete searches, and
 * picking a suggestion resolves its details into a departure or arrival location. A command then
 * asks the planner service for itineraries between those two locations. Building the view model
 * starts a background reverse geocode of the user's position to prefill the start, and subscribes
 * both query streams into Subscriptions. The _selectedStart and _selectedDest texts record the
 * last accepted choice, so each suggestion list hides while its query still equals that choice.
 * The date and time pickers change separate parts of TripDate, and a chosen itinerary can be drawn
 * on the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows.Input;
using Renbevio.Business.Analytics;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Business.Services.LocationService;
using Renbevio.Client.User;
using Renbevio.Common;
using Renbevio.Common.Extensions;
using Renbevio.Common.Google;
using Renbevio.Common.Infrastructure;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Platform;
using MvvmCross.Plugins.WebBrowser;
using TripPlanner;
using MvvmCross.Core.ViewModels;

namespace Renbevio.Presentation.ViewModels
{
    public class PlannerViewModel : BaseViewModel
    {
        private readonly IPlacesService _placesService;
        private readonly IPlannerService _plannerService;
        private readonly IPickerService _pickerService;
        private readonly ActivityIndicator _activity;
        private readonly IMessageService _messageService;
        private readonly IUserService _userService;
        private readonly ILocationService _locationService;
        private readonly IMapService _mapService;
        private readonly ILanguageService _languageService;
        private readonly IAnalyticsService _analyticsService;

        // info data
        private double? _latitude, _longitude;

        /// <summary>
        /// Holds the text of the last accepted start, whether it came from geocoding, a pick or a
        /// swap. ListStartVisible is false only while QueryStart equals this text, so accepting a
        /// choice closes the suggestion list.
        /// </summary>
        private string _selectedStart;
        /// <summary>
        /// Does the same for the destination, and is compared with QueryDest by ListDestVisible.
        /// </summary>
        private string _selectedDest;

        // trip itinerary
        public ObservableCollection<ItineraryViewModel> Items { get; set; }

        /// <summary>
        /// These are the resolved endpoints that FindItineraries needs. A pick or the geocoded
        /// start sets them, and SwapPositions exchanges them together with the query texts.
        /// </summary>
        private LocationItem _departure;
        private LocationItem _arrival;

        public PlannerViewModel(IPlannerService plannerService,
            IPlacesService placesService, IPickerService pickerService, IMessageService messageService,
            IUserService userService, ILocationService locService, IMapService mapService, ILanguageService languageService, IAnalyticsService analyticsService)
        {
            _plannerService = plannerService;
            _placesService = placesService;
            _pickerService = pickerService;
            _messageService = messageService;
            _userService = userService;
            _locationService = locService;
            _mapService = mapService;
            _languageService = languageService;
            _analyticsService = analyticsService;

            // Each running search holds an increment of this indicator through Observable.Using.
            // The increment is disposed when that search ends, fails or is dropped.
            _activity = new ActivityIndicator();
            _selectedStart = string.Empty;
            _selectedDest = string.Empty;
            Items = new ObservableCollection<ItineraryViewModel>();

            // Starts at the current date and time. The two pickers later replace only its date, or
            // only its hour and minute.
            TripDate = DateTime.Now;

            InitRoute();
        }

        #region Initialization

        public void InitRoute()
        {
            // Runs the reverse geocode on a thread-pool thread without awaiting it. InitRoute
            // therefore returns at once and ObserveInput subscribes right away.
            Task.Run(async () =>
            {
                await SetDefaultAddress();
            });

            ObserveInput();
        }

        private async Task SetDefaultAddress()
        {
            // With no current position, _latitude and _longitude stay null, so searches run
            // without coordinates, and the user sees location_not_found. A failed geocode shows
            // the same alert.
            var p = _userService.GetCurrentPos();
            if (p != null)
            {
                _latitude = p.Lat;
                _longitude = p.Lon;
                try
                {
                    var item = await _locationService.GeocodeAddress(p.Lat, p.Lon);
                    // Joins address, city, country and state with single spaces. _selectedStart
                    // gets the identical text, so the start list stays hidden for the prefilled
                    // value.
                    QueryStart = item.Address + " " + item.City + " " + item.Country + " " + item.State;
                    _selectedStart = item.Address + " " + item.City + " " + item.Country + " " + item.State;

                    // The geocoded result becomes the departure, so a trip can be planned from the
                    // current position without picking a start.
                    _departure = item;
                    RaisePropertyChanged(() => QueryStart);
                }
                catch
                {
                    _messageService.ShowAlert(_languageService.GetString("location_not_found"));
                }
            }
            else
            {
                _messageService.ShowAlert(_languageService.GetString("location_not_found"));
            }
        }

        private void ObserveInput()
        {
            // def emits a single null list. It replaces the search for queries that are blank or
            // shorter than two characters, for example "a", so the suggestion list is cleared
            // instead of keeping old results.
            var def = Observable.Defer(() => Observable.Return<IList>(null));

            //Unbind from all events when vm is closing
            ObservableProperty
                .Create<PlannerViewModel, string>(this, x => x.QueryStart, TimeSpan.FromMilliseconds(400))
				.Select(query => string.IsNullOrWhiteSpace(query) || query.Length < 2 ? def : SearchAddresses(query, _latitude, _longitude))
                    .Switch()
                .ObserveOn(System.Threading.SynchronizationContext.Current)
                .Subscribe(x =>
				{
                    // Each QueryStart value, created with a 400 ms interval, becomes a search or
                    // def. Switch drops an older search as soon as a newer query arrives, so a
                    // slow reply never overwrites a newer one. Results come back on the
                    // synchronization context that was current when ObserveInput ran, which is the
                    // constructor's.
                    PlacesStart = x;
                    // ListStartVisible is computed from fields, not stored, so its change must be
                    // raised by hand after every result.
                    RaisePropertyChanged(() => ListStartVisible);
                })
                    .DisposeWith(Subscriptions);

            // Uses the same pipeline for the destination text, searched with the same
            // current-position coordinates as the start.
            ObservableProperty
				.Create<PlannerViewModel, string>(this, x => x.QueryDest, TimeSpan.FromMilliseconds(400))
				.Select(query => string.IsNullOrWhiteSpace(query) || query.Length < 2 ? def : SearchAddresses(query, _latitude, _longitude))
                    .Switch()
                .ObserveOn(System.Threading.SynchronizationContext.Current)
                .Subscribe(x =>
				{
                    PlacesDest = x;
                    RaisePropertyChanged(() => ListDestVisible);
                })
                    .DisposeWith(Subscriptions);
        }

        #endregion



        #region Observable Properties

        public bool ListStartVisible
        {
            // True while the typed text differs from the accepted one. After picking a place,
            // editing a single character makes the list visible again.
            get { return !string.Equals(QueryStart, _selectedStart); }
        }

        public bool ListDestVisible
        {
            get { return !string.Equals(QueryDest, _selectedDest); }
        }

        public bool IsLoading
        {
            get { return GetValue(false); }
            set { SetValue(value); }
        }

        public string QueryStart
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public IList PlacesStart
        {
            get { return GetValue<IList>(); }
            set { SetValue(value); }
        }

        public string QueryDest
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public IList PlacesDest
        {
            get { return GetValue<IList>(); }
            set { SetValue(value); }
        }

        public DateTime TripDate
        {
            get { return GetValue<DateTime>(); }
            set { SetValue(value); }
        }

        #endregion


        #region Public Properties		

        public ICommand SelectStartCommand
        {
            get
            {
                // A new command is built on each get. Its parameter should be a suggestion
                // implementing IPlaceId; PickStartLocation ignores any other value.
                return this.GetCommand(async o =>
                {
                    await PickStartLocation(o);
                });
            }
        }


        public ICommand SelectDestCommand
        {
            get
            {
                return this.GetCommand(async o =>
                {
                    await PickDestLocation(o);
                });
            }
        }


        private async Task PickStartLocation(object o)
        {
            var place = o as IPlaceId;
            if (place != null)
            {
                // Details are fetched before anything changes, so if this call fails, the query,
                // the accepted text and the departure all stay as they were.
                var details = await _placesService.GetDetails(place.PlaceId);

                QueryStart = place.Description;
                // Set right after QueryStart, so ListStartVisible is already false when the
                // pipeline reruns for the new text.
                _selectedStart = QueryStart;

                // The converted details become the departure that FindItineraries reads its
                // coordinates from.
                _departure = details.ConvertToLocationItem();
                RaisePropertyChanged(() => ListStartVisible);
            }
        }

        private async Task PickDestLocation(object o)
        {
            var place = o as IPlaceId;
            if (place != null)
            {
                var details = await _placesService.GetDetails(place.PlaceId);

                QueryDest = place.Description;
                _selectedDest = QueryDest;
                _arrival = details.ConvertToLocationItem();
                RaisePropertyChanged(() => ListDestVisible);
            }
        }

        /// <summary>
        /// Wraps one autocomplete search as an observable. The activity increment lasts from
        /// subscription until the search completes, fails or is unsubscribed by Switch.
        /// </summary>
        private IObservable<IList> SearchAddresses(string query, double? latitude, double? longitude)
        {
            return
                Observable.Using(() => _activity.Increment(),
                    _ => PerformPlacesSearch(query, latitude, longitude).ToObservable());
        }

        private async Task<IList> PerformPlacesSearch(string query, double? latitude, double? longitude)
        {
            var source = await _placesService.Autocomplete(query, latitude, longitude);
            // Turns the autocomplete results into a list, matching the IList type that PlacesStart
            // and PlacesDest hold.
            return source.ToList();
        }

        #endregion


        #region Public Commands

        public ICommand FindItin
        {
            get
            {
                return this.GetCommand(async () =>
                {
                    await FindItineraries().ShowProgress();
                });
            }
        }

        /// <summary>
        /// Both _departure and _arrival must be set, by a pick, a swap or the geocoded start;
        /// without either, the user is told that no itinerary was found.
        /// </summary>
        private async Task FindItineraries()
        {
            if (_departure == null || _arrival == null)
            {
                _messageService.ShowAlert(_languageService.GetString("itinerary_not_found"));
                return;
            }

            // Only the XY coordinates of each location go to the planner; the address texts do
            // not.
            var start = new Position { Latitude = _departure.XY.Latitude, Longitude = _departure.XY.Longitude };
            var end = new Position { Latitude = _arrival.XY.Latitude, Longitude = _arrival.XY.Longitude };

            // Sends the picked date and time with the two positions and a fixed 9000 argument.
            var plan = await _plannerService.GetItinerary(
                start, end, TripDate, 9000);

            // A null response and a response without a plan both end in the itinerary_not_found
            // alert. In both cases the previous Items are left unchanged.
            if (plan == null)
            {
                _messageService.ShowAlert(_languageService.GetString("itinerary_not_found"));
                return;
            }

            if(plan.plan != null)
			{
                // The old collection is emptied before Items is replaced, so a view still bound to
                // the old instance sees it cleared.
                Items.Clear();

                var lst = new List<ItineraryViewModel>();
                foreach (var iti in plan.plan.itineraries)
                {
                    lst.Add(new ItineraryViewModel(iti));
                }

                // Orders the itineraries by shortest Duration first; for example, durations 40, 25
                // and 55 become 25, 40 and 55.
                lst.Sort(delegate (ItineraryViewModel x, ItineraryViewModel y)
                {
                    return x.Duration.CompareTo(y.Duration);
                });

                // Items is a plain auto-property, so the new collection's change is raised by
                // hand.
                Items = new ObservableCollection<ItineraryViewModel>(lst);
                RaisePropertyChanged(() => Items);

                // Logs the two query texts, not the coordinates that were used.
                _analyticsService.TrackEvent("Planner", "Request", string.Format("From: {0} - To:{1}", QueryStart, QueryDest));
            }
            else
            {
                _messageService.ShowAlert(_languageService.GetString("itinerary_not_found"));
            }
		}

        	

        public ICommand ShowDatePicker
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // A null result leaves TripDate unchanged and logs nothing.
                    var res = await _pickerService.GetDate(TripDate, DateType.Date);
                    if (res != null)
                    {
                        // Takes the year, month and day from the pick and keeps TripDate's hour
                        // and minute, with seconds set to zero. For example, a TripDate at
                        // 14:35:20 becomes the picked day at 14:35:00.
                        TripDate = new DateTime(res.Value.Year, res.Value.Month, res.Value.Day,
                            TripDate.Hour, TripDate.Minute, 0);
                        RaisePropertyChanged(() => TripDate);

                        _analyticsService.TrackEvent("Planner", "Changed date", res.ToString());
                    }
                });
            }
        }


        public ICommand ShowTimePicker
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    var res = await _pickerService.GetDate(TripDate, DateType.Time);
                    if (res != null)
                    {
                        // Keeps TripDate's day and takes the hour and minute from the pick, with
                        // seconds set to zero. For example, picking 09:05 when TripDate is at
                        // 14:35:20 gives 09:05:00 on the same day.
                        TripDate = new DateTime(TripDate.Year, TripDate.Month, TripDate.Day, res.Value.Hour,
                            res.Value.Minute, 0);
                        RaisePropertyChanged(() => TripDate);

                        _analyticsService.TrackEvent("Planner", "Changed time", res.ToString());
                    }
                });
            }
        }

        public ICommand SwapPositions
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // The destination values are saved first because the start values overwrite
                    // them. The query text, the accepted text and the resolved location move as a
                    // set, so visibility and endpoints stay consistent.
                    var origQuery = QueryDest;
                    var origdest = _selectedDest;
                    var origArrival = _arrival;

                    // Assigning the queries also feeds both search pipelines. Because each
                    // accepted text moves with its query, the lists stay hidden for an accepted
                    // pair.
                    QueryDest = QueryStart;
                    _selectedDest = _selectedStart;
                    _arrival = _departure;

                    QueryStart = origQuery;
                    _selectedStart = origdest;
                    _departure = origArrival;

                    // Refreshes every binding, including both list-visibility flags that are
                    // computed from the swapped fields.
                    this.RaiseAllPropertiesChanged();

                    _analyticsService.TrackEvent("Planner", "Switched from/to", string.Empty);
                });
            }
        }

        public ICommand DrawInMap
        {
            get
            {
                return this.GetCommand<ItineraryViewModel>(async item =>
                {
                    // Decodes each leg's encoded polyline in turn and appends its points, so
                    // lstPos holds every leg's points in leg order.
                    var lstPos = new List<Position>();
                    foreach (var leg in item.Itinerary.legs)
                    {
                        var polyLine = leg.legGeometry.points;
                        var points = await _plannerService.DecodePolylinePoints(polyLine);

                        lstPos.AddRange(points);
                    }

                    // SetPath gets the joined points and the legs. A false result shows
                    // planner_draw_fail, and the selection is tracked either way.
                    if (!await _mapService.SetPath(lstPos, null, item.Itinerary.legs))
                    {
                        _messageService.ShowAlert(_languageService.GetString("planner_draw_fail"));
                    }

					
					_analyticsService.TrackEvent("Planner", "Selected Item", "Itinerary");
                });
            }
        }

        #endregion
    }
}

/*
 * Builds and shows the timetable for one route direction. The constructor copies route data from a
 * flat pattern item and resolves services. SetSchedule fetches the patterns for DateSchedule and
 * merges the stops of every pattern whose sign matches. It then picks the current stop and groups
 * that stop's times by hour into ScheduleList and LstStopHours. The commands move between stops,
 * change the date, toggle a favorite or return to the list, and each one re-runs SetSchedule
 * through _currentStopId. PatternLoaded decides whether patterns are fetched again or only the
 * hour table is rebuilt. OpenDetails loads the schedule first and then draws the route's path on
 * the map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Renbevio.Common.Extensions;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Renbevio.Client.User;
using Renbevio.Common.Utils;
using MvvmCross.Platform.UI;
using Renbevio.Client.Transport;
using Renbevio.Business.Services.LocationService;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
    public class ScheduleItemViewModel : TransportIemViewModel
    {

        #region private variables

        private IFavoriteService _favService;
        private IMessageService _messageService;
        private IMapService _mapService;
        private IUserService _userService;
        private IImageManager _imageManager;
        private IRoutesService _routeService;
        private ITransportService _transportService;
        private IPickerService _pickerService;
        private ILanguageService _languageService;

        /// <summary>
        /// Id of the stop SetSchedule should show. Zero means no choice, so the first stop is used,
        /// and SetSchedule writes back the id of the stop it actually picked.
        /// </summary>
        private int _currentStopId;
        private Route_Pattern_Details.Route_Pattern_Stop _currentStop;
        private string _shapeId, _sign;
        /// <summary>
        /// Kept after loading so IsInMain can still look up which pattern a stop came from when
        /// labels are built.
        /// </summary>
        private List<Route_Pattern_Details> _patterns;

        #endregion

        #region collections

        public List<Route_Pattern_Details.Route_Pattern_Stop> LstStops { get; set; }

        public ObservableCollection<StopHoursModel> LstStopHours { get; set; }

        /// <summary>
        /// Each key is the earliest time in a run of same-hour times, and its value holds every
        /// time in that run, the key included.
        /// </summary>
        public Dictionary<DateTime, List<DateTime>> ScheduleList { get; set; }

        /// <summary>
        /// Maps each stop's display label to an action that runs SelectStop for that stop, and
        /// feeds the stop picker opened by ShowStopList.
        /// </summary>
        public Dictionary<string, Action> DicStops { get; set; }

        #endregion

        #region Properties

        public Route_Pattern_Details Pattern { get; set; }

        public Renbevio.Client.Transport.Public_Transport_Route Route { get; set; }

        public string TypeName { get { return RouteType.ToString().ToLower(); } }

        public bool PatternLoaded { get; set; }

        public bool ScheduleLoaded { get; set; }

        public string Destination { get; set; }

        public string Num { get; set; }

        public MvxColor LineColor { get; private set; }

        public string Name { get; set; }

        public string Direction { get; set; }

        public string StopName { get; set; }

        public DateTime DateSchedule { get; set; }

        public bool IsFavorite { get; set; }  // is Route Favorit

        /// <summary>
        /// Concatenates the localized prefix with DateSchedule in the current culture's short date
        /// format.
        /// </summary>
        public string DateDisplay { get { return _languageService.GetString("schedule_date") + DateSchedule.ToString("d"); } }

        public override string Title { get { return Num; } }

        public override string ShapeId { get { return _shapeId; } }

        public string Sign { get { return _sign; } }

        public Renbevio.Client.Transport.Public_Transport_Route.Ravaliable_Route_Types RouteType { get; set; }

        #endregion

        /// <summary>
        /// Sign is copied onto the route info before InitRoute, so Destination shows this pattern's
        /// sign. Nothing is fetched here; the schedule loads only when OpenDetails or a command
        /// calls SetSchedule.
        /// </summary>
        public ScheduleItemViewModel(Pattern_Flat_Item pr)
        {
            var r = pr.Route_Info;
            r.Sign = pr.Sign;
            InitRoute(r);
            ItemType = ItemType.Schedule;
            ScheduleLoaded = false;
            PatternLoaded = false;
            LstStops = new List<Route_Pattern_Details.Route_Pattern_Stop>();
            // Midnight today, so a date picked later keeps hour and minute 0:00.
            DateSchedule = DateTime.Now.Date;
            IsFavorite = pr.Have_Favorites; // Route Favorit when list
            _currentStopId = 0;
            _shapeId = pr.Shape_ID;
            _sign = pr.Sign;
        }

        #region INIT STUFF

        /// <summary>
        /// Services are resolved before anything else because the commands and DateDisplay depend
        /// on them. RaiseAllPropertiesChanged refreshes every binding after the copy.
        /// </summary>
        private void InitRoute(Renbevio.Client.Transport.Public_Transport_Route r)
        {
            InitServices();
            Route = r;
            Destination = r.Sign;
            Num = r.Line;
            Id = r.Internal_Route_ID;
            Direction = r.Direction;
            AgencyId = r.Agency_ID;
            RouteType = r.Route_Type;
            // Line Color
            LineColor = ConvertColor.HexToMvxColor(r.Route_Color);
            RaiseAllPropertiesChanged();
        }

        private void InitServices()
        {
            _transportService = Mvx.Resolve<ITransportService>();
            _routeService = Mvx.Resolve<IRoutesService>();
            _messageService = Mvx.Resolve<IMessageService>();
            _mapService = Mvx.Resolve<IMapService>();
            _userService = Mvx.Resolve<IUserService>();
            _imageManager = Mvx.Resolve<IImageManager>();
            _pickerService = Mvx.Resolve<IPickerService>();
            _favService = Mvx.Resolve<IFavoriteService>();
            _languageService = Mvx.Resolve<ILanguageService>();
        }

        /// <summary>
        /// Cancel loading (not schedule found...)
        /// </summary>
        /// <returns></returns>
        private async Task CancelLoading()
        {
            _messageService.ShowAlert(_languageService.GetString("schdedule_no_schedule"));
            await _routeService.RequestSchedule(0, "", 0, false);
        }

        /// <summary>
        /// Fetches patterns only while PatternLoaded is false. After that it only re-picks the
        /// current stop and rebuilds the hour table, which is what stop navigation relies on.
        /// </summary>
        private async Task SetSchedule()
        {
            if (!PatternLoaded)
            {
                _patterns = await _transportService.GetPatterns(Route, DateSchedule);

                // A null result shows the alert and resets the route service request. An empty
                // list of matching stops empties the hour table and shows the alert.
                if (_patterns == null)
                {
                    await CancelLoading();
                    return;
                }
                else
                {
                    LstStops = new List<Route_Pattern_Details.Route_Pattern_Stop>();
                    // Longest patterns are walked first, so their stops set the order of LstStops,
                    // and stops found only in shorter patterns are appended after them. A stop
                    // code seen again has its times added to the first stop object. Example: A =
                    // X,Y,Z and B = X,W gives X,Y,Z,W, with X holding both patterns' times.
                    foreach (var pat in _patterns.OrderByDescending(pat => pat.Stops.Count()))
                    {
                        if (pat.Sign == _sign) 
                        {
                            foreach (var stop in pat.Stops)
                            {
                                if (!LstStops.Exists(s => s.Stop_Code == stop.Stop_Code))
                                {
                                    LstStops.Add(stop);
                                }
                                else
                                {
                                    var currentStop = LstStops.Find(s => s.Stop_Code == stop.Stop_Code);
                                    var schedule = new List<DateTime>();
                                    schedule.AddRange(currentStop.Schedule_Time);
                                    schedule.AddRange(stop.Schedule_Time);
                                    // A new list is built and assigned, so the stop keeps the
                                    // combined times from both sources.
                                    currentStop.Schedule_Time = schedule;
                                }
                            }
                        }
                    }
                    // PatternLoaded stays false on this path, so the next call fetches again, and
                    // the block below is skipped because no stops exist.
                    if (LstStops.Count() == 0)
                    {
                        LstStopHours?.Clear();
                        _messageService.ShowAlert(_languageService.GetString("schdedule_no_schedule"));
                    } 
                    else 
                    {
                        DicStops = new Dictionary<string, Action>();
                        foreach (var s in LstStops)
                        {
                            string sItemName;
                            // A star after the sequence number marks a stop that does not come
                            // from a base pattern, as judged by IsInMain.
                            if (IsInMain(s))
                            {
                                sItemName = string.Format("{0} | {1} - {2}", s.Stop_Sequence, s.Stop_Code, s.Name);
                            }
                            else
                            {
                                sItemName = string.Format("{0}* | {1} - {2}", s.Stop_Sequence, s.Stop_Code, s.Name);
                            }
                            // The label is the dictionary key, so each stop's label text must
                            // differ from every other.
                            DicStops.Add(sItemName, () => SelectStop.Execute(s));
                        }
                    }
                }
            }

            // Reached both after a fresh fetch and when patterns are already loaded, for example
            // after NextStop changes _currentStopId.
            if (LstStops.Count() > 0)
            {

                // Define Current Stop; a stop id not in the list falls back to the first stop.
                if (_currentStopId != 0)
                {
                    // An id missing from the merged list, such as one set for another date, falls
                    // back to the first stop.
                    _currentStop = LstStops.FirstOrDefault(x => x.Internal_Stop_ID.Equals(_currentStopId)) ?? LstStops.First();
                }
                else
                {
                    _currentStop = LstStops.First();
                }
                _currentStopId = _currentStop.Internal_Stop_ID;

                ScheduleList = new Dictionary<DateTime, List<DateTime>>();
                LstStopHours = new ObservableCollection<StopHoursModel>();

                if (IsInMain(_currentStop))
                {
                    StopName = string.Format("{0} | {1} - {2}", _currentStop.Stop_Sequence, _currentStop.Stop_Code, _currentStop.Name);
                }
                else
                {
                    StopName = string.Format("{0}* | {1} - {2}", _currentStop.Stop_Sequence, _currentStop.Stop_Code, _currentStop.Name);
                }

                // The favorite flag reflects the current stop, which replaces the route-level
                // value set in the constructor.
                IsFavorite = _currentStop.IS_Favorite;

                // Sorted times are split into runs, and a new run starts when the hour differs
                // from the run's first time. Example: 7:05, 7:40, 8:10 gives 7:05 → [7:05, 7:40]
                // and 8:10 → [8:10]. The last run is added after the loop.
                DateTime dtItem = _currentStop.Schedule_Time.OrderBy(x => x).First();
                List<DateTime> lstHours = new List<DateTime>();
                foreach (var x in _currentStop.Schedule_Time.OrderBy(x => x))
                {
                    if (x.Hour != dtItem.Hour)
                    {
                        if (!ScheduleList.ContainsKey(dtItem))
                            ScheduleList.Add(dtItem, lstHours);
                        lstHours = new List<DateTime>();
                        dtItem = x;
                    }
                    lstHours.Add(x);
                }
                if (!ScheduleList.ContainsKey(dtItem))
                    ScheduleList.Add(dtItem, lstHours);

                // TT records whether the current block is before noon. DisplayTT is true for the
                // first row and for the first row after crossing into the other half of the day,
                // so the AM/PM mark appears once per block. Example: hours 6, 7, 13 give rows 06
                // AM, 07, 01 PM.
                bool TT = true;
                bool DisplayTT = true;
                foreach (var y in ScheduleList)
                {
                    if ((y.Key.Hour < 12) != TT)
                    {
                        DisplayTT = true;
                        TT = !TT;
                    }
                    LstStopHours.Add(new StopHoursModel(y, DisplayTT));
                    DisplayTT = false;
                }

                // Both flags are set only when a stop exists, so an empty result leaves
                // ScheduleLoaded false and OpenDetails stops there.
                PatternLoaded = true;
                ScheduleLoaded = true;
                RaiseAllPropertiesChanged();
            }
        }

        /// <summary>
        /// Returns Is_Base of the first pattern, in descending stop count, whose Stops contains
        /// this stop, and false if no pattern does. It searches every pattern in _patterns, not
        /// only those with the matching sign.
        /// </summary>
        private bool IsInMain(Route_Pattern_Details.Route_Pattern_Stop stop)
        {
            foreach (var pat in _patterns.OrderByDescending(pat => pat.Stops.Count()))
            {
                if (pat.Stops.Contains(stop))
                {
                    return pat.Is_Base;
                }
            }
            return false;
        }

        #endregion

        #region COMMANDS

        /// <summary>
        /// Preview command
        /// </summary>
        public ICommand PreviousStop
        {
            get
            {
                return this.GetCommand(
                    async () =>
                    {
                        // CanExecute allows this only when the index is above zero, so index − 1
                        // stays inside the list. The marker uses _currentStop after SetSchedule
                        // has replaced it.
                        int currentIndex = LstStops.IndexOf(_currentStop) - 1;
                        _currentStopId = LstStops[currentIndex].Internal_Stop_ID;
                        await SetSchedule().ShowProgress();
                        _mapService.OverlayMaker(_currentStop.Name, true);
                    },
                    () => _currentStop != null && LstStops.IndexOf(_currentStop) > 0,
                    "PreviousStop");
            }
        }

        /// <summary>
        /// Next command
        /// </summary>
        public ICommand NextStop
        {
            get
            {
                return this.GetCommand(
                    async () =>
                    {
                        // CanExecute allows this only when the stop is not the last one, so index
                        // + 1 stays inside the list.
                        int currentIndex = LstStops.IndexOf(_currentStop) + 1;
                        _currentStopId = LstStops[currentIndex].Internal_Stop_ID;
                        await SetSchedule().ShowProgress();
                        _mapService.OverlayMaker(_currentStop.Name, true);
                    },
                    () => _currentStop != null && LstStops.IndexOf(_currentStop) < LstStops.Count() - 1,
                    "NextStop");
            }
        }

        /// <summary>
        /// Back to Map View
        /// </summary>
        public ICommand BackToList
        {
            get
            {
                return this.GetCommand(() =>
                    {
                        // Flags and lists are reset first, then the favorite filter, map route and
                        // route selection are cleared. Icon refresh runs on the main thread, and
                        // the ShowDetails change lets the view close the details panel.
                        CleanData();

                        _favService.SetFilter(null, FilterOrigin.AsAny);

                        _mapService.ClearRoute("");
                        _routeService.SelectRoute(null);
                        
                        InvokeOnMainThread(async () => { await _mapService.RefreshGeneralIcons(); });
                        RaisePropertyChanged(() => ShowDetails);

                    }, null, "BackToList");
            }
        }

        /// <summary>
        /// Show date picker
        /// </summary>
        public ICommand ShowDatePicker
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Only the date is taken from the picker, and the time of day comes from
                    // DateSchedule. PatternLoaded is cleared so SetSchedule fetches patterns for
                    // the new date. The current stop id is kept and falls back to the first stop
                    // if that date lacks it.
                    DateTime? newDate = await _pickerService.GetDate(DateSchedule, DateType.Date);
                    if (newDate.HasValue)
                    {
                        DateSchedule = new DateTime(newDate.Value.Year, newDate.Value.Month, newDate.Value.Day,
                            DateSchedule.Hour, DateSchedule.Minute, 0);
                        PatternLoaded = false;
                        await SetSchedule().ShowProgress();
                        RaisePropertyChanged(() => DateDisplay);
                    }
                });
            }
        }

        /// <summary>
        /// Show List Begin and End stops
        /// </summary>
        public ICommand ShowStopList
        {
            get
            {
                return this.GetCommand(() =>
                    {
                        _messageService.ShowStops(Num, Destination, DicStops);
                    }, null, "ShowStopList");
            }
        }

        /// <summary>
        /// Select a specific Stop
        /// </summary>
        public ICommand SelectStop
        {
            get
            {
                return this.GetCommand<Route_Pattern_Details.Route_Pattern_Stop>(
                    async item => 
                    { 
                        await ForceSelectStop(item.Internal_Stop_ID);
                        return;
                    }, null, "SelectStop");
            }
        }

        /// <summary>
        /// Public entry used by SelectStop and usable from outside to jump to a stop by id. An
        /// unknown id shows the first stop.
        /// </summary>
        public async Task ForceSelectStop(int stopId)
        {
            _currentStopId = stopId;
            await SetSchedule().ShowProgress();
            _mapService.OverlayMaker(_currentStop.Name, true);
        }

        /// <summary>
        /// Toggle Route from Favorit, Favorit = No, No Favorit = Yes
        /// </summary>
        public ICommand ToggleFavorite
        {
            get
            {
                return this.GetCommand(
                    async () =>
                    {
                        // Favorites are stored per route and stop pair, using the current stop.
                        // The flag flips only when the service reports success.
                        Favorite_Item fav = new Favorite_Item();
                        fav.Item_Type = Favorite_Item.Favorites_Type.Route_Stop_Pair;
                        fav.Route_Stop = new Route_Stop_Pair { Agency_ID = Route.Agency_ID, Internal_Route_ID = Route.Internal_Route_ID, Internal_Stop_ID = _currentStop.Internal_Stop_ID };

                        var nextIsSet = !IsFavorite;

                        if (await _userService.ToggleFavorite(fav, nextIsSet).ShowProgress())
                        {
                            IsFavorite = !IsFavorite;

                            // Copied onto the stop in LstStops because SetSchedule re-reads
                            // IS_Favorite from there on the next rebuild.
                            LstStops.First(x => x.Internal_Stop_ID.Equals(_currentStopId)).IS_Favorite = IsFavorite;
                            RaisePropertyChanged(() => IsFavorite);
                        }
                    }, null, "ToggleFavorite");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the load flags so the next OpenDetails fetches again. LstStopHours stays null
        /// until a schedule has been built.
        /// </summary>
        public void CleanData()
        {
            ScheduleLoaded = false;
            PatternLoaded = false;
            ShowDetails = false;
            // LstStops is emptied in place, while DicStops and _patterns stay until the next fetch
            // replaces them.
            LstStops.Clear();
            LstStopHours?.Clear();
        }

        public void SetCurrentStopId(int stopId)
        {
            _currentStopId = stopId;
        }

        /// <summary>
        /// Loads the schedule only when details are hidden and nothing is loaded yet. If loading
        /// fails, ScheduleLoaded stays false and nothing else runs. Once details are shown, further
        /// calls return early, so the path is not drawn twice. Otherwise the full route info is
        /// fetched, the points are ordered into a polyline, and the path, stops and line color are
        /// sent to the map.
        /// </summary>
        public async Task OpenDetails()
        {
            if (!ShowDetails && !ScheduleLoaded) await SetSchedule().ShowProgress();

            if (ScheduleLoaded)
            {
                if (ShowDetails)
                    return;

                ShowDetails = true;
                RaisePropertyChanged(() => ShowDetails);

                var patterns = (await _transportService.GetRouteFullInfo(Route, ShapeId)).ToList();
                // With no pattern for this shape, the method returns with ShowDetails already true
                // and without selecting the route.
                var pattern = patterns.FirstOrDefault(p => p.Shape_ID == ShapeId);
                if (pattern == null) return;

                var polyline = new List<Position>();
                foreach (var point in pattern.Path.OrderBy(p => p.Point_Sequence))
                {
                    polyline.Add(new Position
                    {
                        Latitude = point.Lat,
                        Longitude = point.Lon
                    });
                }

                if (await _mapService.SetPath(polyline, pattern.Stops.Select(x => x.ToUserStop()).ToList(), color: LineColor.ARGB, shapeId: ShapeId))
                {
                    // The stop marker and icon refresh run only when the map reports that the path
                    // was set.
                    _mapService.OverlayMaker(_currentStop.Name, false);
                    InvokeOnMainThread(async () => { await _mapService.RefreshGeneralIcons(); });
                }

                // Runs whether or not SetPath succeeded.
                await this._routeService.SelectRoute(Route);
            }
        }

        #endregion

        #region "local classes"

        /// <summary>
        /// One row of the hour table, built from one ScheduleList entry. Example: 13:05, 13:40 with
        /// displayTT true gives Hour "01", tt "PM" in cultures using that designator, and
        /// DisplayHours ": 05  40 ".
        /// </summary>
        public class StopHoursModel : BaseViewModel
        {
            public StopHoursModel(KeyValuePair<DateTime, List<DateTime>> y, bool displayTT)
            {
                Hour = y.Key.ToString("hh");
                if (displayTT)
                {
                    tt = y.Key.ToString("tt");
                } 
                else 
                {
                    tt = string.Empty;
                }

                // Each minute is padded with a space on both sides, so the joined string spaces
                // the minutes evenly after the colon.
                Hours = y.Value.Select(d => d.ToString(" mm ")).ToList();
            }

            public string Hour { get; set; }

            public List<string> Hours { get; set; }

            public string DisplayHours
            {
                get { return ":" + string.Concat(Hours); }
            }

            public string tt { get; set; } // this is AM / PM
        }

        #endregion

    }
}

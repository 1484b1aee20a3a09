/*
 * Builds the step-by-step detail page for one itinerary received as JSON. Init turns each leg into
 * display rows. A walk leg becomes one walk row, preceded by a departure row when it is first and
 * followed by an arrival row when it is last. Any other leg becomes a departure station row, a
 * line row and an arrival station row, with an empty spacer row before it when the previous leg
 * was also not a walk. The view model can also save the itinerary, draw all legs on the map, and
 * highlight the station or path of a selected row.
 */
using System;
using System.Reactive.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Platform.UI;
using TripPlanner;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using System.Threading.Tasks;
using System.Linq;
using System.Globalization;
using Renbevio.Common.Utils;
using Newtonsoft.Json;
using LocationService = Renbevio.Business.Services.LocationService;

namespace Renbevio.Presentation.ViewModels
{
    public class TripDetailViewModel : PageTickerViewModel
    {
        public List<TripDetailItemViewModel> Items { get; set; }
        public Itineraries Itinerary { get; set; }	
        private readonly IPlannerService _plannerService;
        private readonly IMessageService _messageService;
        private readonly IMapService _mapService;
		private readonly ILanguageService _languageService;

        public TripDetailViewModel(ITickerService tickerSercice, IUserService userService, IPlannerService plannerService, 
            IMessageService msgService, IMapService mapService, ILanguageService languageService, IEnvironmentService environmentService)
            : base(tickerSercice, environmentService, languageService)
        {
            Items = new List<TripDetailItemViewModel>();
            _plannerService = plannerService;
            _messageService = msgService;
            _mapService = mapService;
            _languageService = languageService;
        }

        /// <summary>
        /// Navigation calls Init with the values passed to ShowViewModel, matched by parameter
        /// name.
        /// </summary>
        public void Init(string jsonObj, bool fromSave = false)
        {
            Itinerary = JsonConvert.DeserializeObject<Itineraries>(jsonObj);

            // num is the leg's position counting from 1 and is used to detect the first and last
            // legs; previousLeg drives the spacer rule.
            int num = 0;
            Legs previousLeg = null;
            foreach(Legs l in Itinerary.legs)
            {
                num += 1;
                TimeSpan duration = l.endTime - l.startTime;
                bool isLast = num == Itinerary.legs.Count;
                bool isFirst = num == 1;
                switch(l.mode)
                {
                    case "WALK":
                        double dist = l.distance;

                        if (isFirst)
                        {
                            // TimeOfDay.ToString() gives text such as "14:05:00", which is parsed
                            // and reformatted in 12-hour form as "02:05 PM".
                            string depHour = DateTime.ParseExact(l.startTime.TimeOfDay.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture).ToString("hh:mm tt");
                            string depName = l.from.name;
                            // This departure row carries no leg, so selecting it only marks the
                            // station name on the map.
                            var detailItem = new TripDetailItemViewModel(depHour, depName, string.Empty, TransportType.Station, TripDetailStep.WalkDeparture, null);

                            Items.Add(detailItem);
                        }

                        // Walk text puts the distance first and the duration second, as built by
                        // DisplayInfos.
                        string walkInfos =DisplayInfos(duration, dist);
                        var walkItem = new TripDetailItemViewModel(string.Empty, walkInfos, string.Empty, TransportType.Walk, TripDetailStep.Step, l);

                        Items.Add(walkItem);

                        if (isLast)
                        {
                            string arrHour = DateTime.ParseExact(l.endTime.TimeOfDay.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture).ToString("hh:mm tt");
                            string arrName = l.to.name;
                            var arrItem = new TripDetailItemViewModel(arrHour, arrName, string.Empty, TransportType.Station, TripDetailStep.WalkArrival, null);

                            Items.Add(arrItem);
                        }
                        break;
                    
                    case "BUS":
                        string fromHour = DateTime.ParseExact(l.startTime.TimeOfDay.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture).ToString("hh:mm tt");
                        string toHour = DateTime.ParseExact(l.endTime.TimeOfDay.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture).ToString("hh:mm tt");
                        string fromName = l.from.name;
                        string toName = l.to.name;
                        // The short route name is used when present; otherwise the long name is
                        // used.
                        string busInfos = DisplayBusInfos(duration, l.routeShortName ?? l.routeLongName.ToString());
                        TripDetailStep dep;
                        // A ride that starts the trip opens with Departure and otherwise with
                        // StepEnd; a ride that ends the trip closes with Arrival and otherwise
                        // with StepStart.
                        if (isFirst)
                            dep = TripDetailStep.Departure;
                        else
                            dep = TripDetailStep.StepEnd;
                        TripDetailStep arr;
                        if (isLast)
                            arr = TripDetailStep.Arrival;
                        else
                            arr = TripDetailStep.StepStart;
                        var busDepItem = new TripDetailItemViewModel(fromHour, fromName, string.Empty, TransportType.Station, dep, null);
                        var busItem = new TripDetailItemViewModel(string.Empty, busInfos, string.Empty, TransportType.Bus, TripDetailStep.Line, l);
                        var busArrItem = new TripDetailItemViewModel(toHour, toName, string.Empty, TransportType.Station, arr, null);

                        // The spacer is added only when the previous leg was also a ride, because
                        // a walk leg between two rides already separates them with its own row.
                        if (previousLeg != null && !previousLeg.mode.Equals("WALK"))
                        {
                            var emptySpace = new TripDetailItemViewModel(string.Empty, string.Empty, string.Empty, TransportType.Station, TripDetailStep.Step, null);
                            Items.Add(emptySpace);
                        }

                        Items.Add(busDepItem);
                        Items.Add(busItem);
                        Items.Add(busArrItem);
                        break;

                    // Every mode other than "WALK" and "BUS" gets the same layout as a bus leg,
                    // but its line row is typed as Train.
                    default:
                        string l_fromHour = DateTime.ParseExact(l.startTime.TimeOfDay.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture).ToString("hh:mm tt");
                        string l_toHour = DateTime.ParseExact(l.endTime.TimeOfDay.ToString(), "HH:mm:ss", CultureInfo.InvariantCulture).ToString("hh:mm tt");
                        string l_fromName = l.from.name;
                        string l_toName = l.to.name;
                        string l_busInfos = DisplayBusInfos(duration, l.routeShortName ?? l.routeLongName.ToString());
                        TripDetailStep l_dep;
                        if (isFirst)
                            l_dep = TripDetailStep.Departure;
                        else
                            l_dep = TripDetailStep.StepEnd;
                        TripDetailStep l_arr;
                        if (isLast)
                            l_arr = TripDetailStep.Arrival;
                        else
                            l_arr = TripDetailStep.StepStart;
                        TripDetailItemViewModel l_busDepItem = new TripDetailItemViewModel(l_fromHour, l_fromName, string.Empty, TransportType.Station, l_dep, null);
                        var l_busItem = new TripDetailItemViewModel(string.Empty, l_busInfos, string.Empty, TransportType.Train, TripDetailStep.Line, l);
                        var l_busArrItem = new TripDetailItemViewModel(l_toHour, l_toName, string.Empty, TransportType.Station, l_arr, null);

                        if(previousLeg != null && !previousLeg.mode.Equals("WALK"))
                        {
                            var emptySpace = new TripDetailItemViewModel(string.Empty, string.Empty, string.Empty, TransportType.Station, TripDetailStep.Step, null);
                            Items.Add(emptySpace);
                        }


                        Items.Add(l_busDepItem);
                        Items.Add(l_busItem);
                        Items.Add(l_busArrItem);
                        break;
                }
                previousLeg = l;
            }

            // Items is a plain List, so the view is notified once, after all rows have been added.
            RaisePropertyChanged(() => Items);
        }

        	
        public async Task Save()
        {
            SavedTrip st = new SavedTrip();
            st.Itinerary = JsonConvert.SerializeObject(Itinerary); 
            // Each save gets a new GUID, so two saves of the same itinerary carry different
            // identifiers.
            st.Identifier = Guid.NewGuid().ToString();
            await _plannerService.SaveTrip(st);
        }

        private string DisplayInfos(TimeSpan duration, double dist)
        {
            // For example, a converted distance of 1.5 miles over 12 minutes gives "1.5 miles,
            // 12min", and over 1 h 5 min gives "1.5 miles, 1h 5min".
            string miles = ConvertDistance.MetersToMiles(dist).ToString("F1");
            if (duration.Hours > 0)
                return string.Format("{2} miles, {0}h {1}min", duration.Hours, duration.Minutes, miles);
            return string.Format("{1} miles, {0}min", duration.Minutes, miles);
        }

        private string DisplayBusInfos(TimeSpan duration, string shortName)
        {
            // For example, route "42" over 25 minutes gives "42, 25min", and over 1 h 5 min gives
            // "42, 1h 5min".
            if (duration.Hours > 0)
                return string.Format("{2}, {0}h {1}min", duration.Hours, duration.Minutes, shortName);
            return string.Format("{1}, {0}min", duration.Minutes, shortName);
        }

        public string Title
        {
            get
            {
                // Joins the text of the first and last rows built by Init, so it has a value only
                // after Init has added rows.
                return string.Format("{0} - {1}", Items[0].StepInfos, Items[Items.Count - 1].StepInfos);
            }
        }

        public async Task DrawInMap()
        {
            List<LocationService.Position> lstPos = new List<LocationService.Position>();
            // Decodes each leg's encoded polyline in leg order and concatenates the points, so the
            // drawn path runs from the first leg to the last.
            foreach (Legs l in Itinerary.legs)
            {
                string route = l.legGeometry.points;
                List<LocationService.Position> tmpPos = await _plannerService.DecodePolylinePoints(route);
                lstPos.AddRange(tmpPos);
            }

            // The legs are passed along with the points, and a false result from SetPath shows the
            // "planner_draw_fail" alert.
            if (!await _mapService.SetPath(lstPos, null, Itinerary.legs.ToList()))
                _messageService.ShowAlert(_languageService.GetString("planner_draw_fail"));

        }

        #region Commands

        public ICommand SelectStep
        {
            get
            {
                return GetCommand<TripDetailItemViewModel>(async (item) =>
                {
                    // Station rows only mark their name on the map; ride and walk rows carry a leg
                    // whose own path is overlaid. The spacer between two rides has no leg and does
                    // nothing.
                    if (item.Line != TripDetailStep.Step && item.Line != TripDetailStep.Line)
                        _mapService.OverlayMaker(item.StepInfos, true);
                    else if (item.Leg != null)
                    {
                        string route = item.Leg.legGeometry.points;
                        System.Collections.Generic.List<LocationService.Position> lstPos = await _plannerService.DecodePolylinePoints(route);
                        // routeColor is cast to string and converted from hex, and the leg's path
                        // is then overlaid in that color.
                        MvxColor c = ConvertColor.HexToMvxColor((string)item.Leg.routeColor);
                        await _mapService.OverlayPath(lstPos, c.ARGB);
                    }
                });
            }
        }

        public ICommand Back
        {
            get
            {
                // Navigates to a new home page view model through ShowViewModel.
                return GetCommand(() => ShowViewModel<HomeViewModel>());
            }
        }

        #endregion
    }
}

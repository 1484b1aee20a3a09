/*
 * Shows one transit route's schedule. Init finds the route among the flattened routes by route and
 * agency id, reads its favorite state, loads today's patterns and selects the base one. Selecting
 * a pattern rebuilds Stops in stop-sequence order and marks only the pattern whose Model.Pattern
 * equals it. Selecting a stop hands its hour-grouped times to the message service. Favorite
 * storage comes from ItemViewModel and is keyed by Headsign plus the route id. Nested view models
 * wrap a stop's grouped schedule, a pattern with its highlight color, and one hour group as
 * display strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Renbevio.Business;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Client.Transport;
using Renbevio.Common;
using Renbevio.Common.Extensions;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.UI;

namespace Renbevio.Presentation.ViewModels
{
    public class ScheduleDetailViewModel : ItemViewModel
    {
        public ObservableCollection<StopScheduleViewModel> Stops { get; set; }
        public ObservableCollection<PatternItemViewModel> Patterns { get; set; }

        public Public_Transport_Route Route { get; set; }

        public Dictionary<int, List<DateTime>> ScheduleList { get; set; }

        private readonly IRoutesService _routeService;
        private readonly IFavoriteService _favService;
        private readonly ITransportService _transportService;
        private readonly IMessageService _messageService;
        private const string EMPTY_HOUR = "--:--";

        public ScheduleDetailViewModel(IRoutesService routesService,
            ITransportService transportService, IMessageService messageService,
            IFavoriteService fs) : base(fs)
        {
            _routeService = routesService;
            _transportService = transportService;
            _messageService = messageService;
            _favService = fs;

            Stops = new ObservableCollection<StopScheduleViewModel>();
        }

        /// <summary>
        /// Being async void, Init returns to its caller at the first await. The properties fill in
        /// later, each announced by the RaisePropertyChanged calls below.
        /// </summary>
        public async void Init(int routeId, int agencyId)
        {
            // Route is looked up by its route and agency ids; Init does nothing when none matches,
            // since every later step here reads Route.
            Route = (await _routeService.GetFlattenRoutes())?.FirstOrDefault(p => p.Route_Info.Internal_Route_ID == routeId && p.Route_Info.Agency_ID == agencyId)?.Route_Info;
            if (Route == null) return;

            // The favorite key is the route's sign followed by the route id; for example, sign
            // "Downtown" and id 12 give "Downtown12".
            Favorite = await _favService.IsFavorite(Headsign + routeId);
            IsFavImg = "favorite_selected";
            IsNotFavImg = "favorite";

            // HasPatterns becomes true only when more than one pattern comes back, so a single
            // pattern offers no choice.
            HasPatterns = false;

            // Patterns are requested for today's date with the time part removed.
            var pat = await _transportService.GetPatterns(Route, DateTime.Now.Date)
                .ShowProgress();
            if (pat != null)
            {
                Patterns = new ObservableCollection<PatternItemViewModel>(pat.Select(p =>
                    new PatternItemViewModel(new PatternItemModel(p))));

                if (pat.Count > 1)
                    HasPatterns = true;

                // If no pattern has Is_Base set, the first one is listed; an empty list lists none.
                var pp = pat.FirstOrDefault(p => p.Is_Base) ?? pat.FirstOrDefault();
                if (pp != null)
                    SetPattern(pp);
            }

            // HasPatterns and Patterns are plain properties, so their changes are raised here once
            // Init has set them.
            RaisePropertyChanged(() => HasPatterns);
            RaisePropertyChanged(() => Patterns);
        }

        private void SetPattern(Route_Pattern_Details pat)
        {
            // Stops is cleared and refilled in place, so bound views keep the same collection
            // instance.
            Stops.Clear();

            // Lists stops by Stop_Sequence; for example, sequences 3, 1 and 2 list as 1, 2 and 3.
            foreach (var stop in pat.Stops.OrderBy(x => x.Stop_Sequence))
            {
                Stops.Add(new StopScheduleViewModel(stop));
            }

            // Recomputes every pattern's flag, and each flag change also raises that item's
            // BGPattern.
            foreach (var item in Patterns)
            {
                item.IsSelected = item.Model.Pattern == pat;
            }

            RaisePropertyChanged(() => Patterns);
            RaisePropertyChanged(() => Stops);
        }

        public string FirstStop { get; set; }

        public string HourStart { get; set; }

        public string HourStop { get; set; }


        /// <summary>
        /// Sets HourStart and HourStop on every read, from First_Exit and Last_Exit in 12-hour
        /// form. In an English culture this gives something like "6:05 AM - 11:40 PM".
        /// </summary>
        public string Hours
        {
            get
            {
                HourStart = Route.First_Exit.ToString("h:mm tt");
                HourStop = Route.Last_Exit.ToString("h:mm tt");
                return $"{HourStart} - {HourStop}";
            }
        }

        /// <summary>
        /// Headsign and Number read Route directly, so they rely on Init having found a route.
        /// </summary>
        public string Headsign { get { return Route.Sign; } }

        public string Number { get { return Route.Line; } }

        public bool ShowPatterns { get; set; }

        public bool HasPatterns { get; set; }

        public ICommand SelectStop
        {
            get
            {
                return this.GetCommand<StopScheduleViewModel>(item =>
                {
                    // Passes the stop's hour-grouped times together with the route converted by
                    // ToUserRoute.
                    _messageService.ShowSchedule(item.ScheduleList, Route.ToUserRoute());
                });
            }
        }

        public ICommand SelectPattern
        {
            get
            {
                return this.GetCommand<PatternItemViewModel>(item =>
                {
                    SetPattern(item.Model.Pattern);
                });
            }
        }

        public class StopScheduleViewModel : BaseViewModel
        {
            public string Number { get; set; }
            public string Name { get; set; }
            public Route_Stop Stop { get; set; }
            public Dictionary<DateTime, List<DateTime>> ScheduleList { get; set; }

            public StopScheduleViewModel(Route_Pattern_Details.Route_Pattern_Stop stop)
            {
                ScheduleList = new Dictionary<DateTime, List<DateTime>>();

                Number = stop.Stop_Code;
                Name = stop.Name;

                Stop = stop;
                // A stop with no scheduled times gets an empty ScheduleList.
                if (!stop.Schedule_Time.Any())
                    return;
                // Groups the sorted times into runs of consecutive times that share an hour. Each
                // run is keyed by its first time; for example, 6:05, 6:40 and 7:10 give 6:05 →
                // [6:05, 6:40] and 7:10 → [7:10].
                var ht = stop.Schedule_Time.OrderBy(x=>x).First();
                var list = new List<DateTime>();
                foreach (var d1 in stop.Schedule_Time.OrderBy(x => x))
                {
                    // A change of hour closes the current run and starts a new one keyed by this
                    // time.
                    if (d1.Hour != ht.Hour)
                    {
                        if (!ScheduleList.ContainsKey(ht))
                            ScheduleList.Add(ht, list);

                        list = new List<DateTime>();
                        ht = d1;
                    }

                    list.Add(d1);
                }

                // Adds the final run, which the loop never closes.
                if (!ScheduleList.ContainsKey(ht))
                    ScheduleList.Add(ht, list);

            }
        }

        public class PatternItemViewModel : BaseViewModel
        {
            public PatternItemModel Model { get; set; }

            public PatternItemViewModel(PatternItemModel model)
            {
                Model = model;
            }

            private bool _isSelected;

            public bool IsSelected
            {
                get { return _isSelected; }
                // Raises a change for BGPattern only, not for IsSelected.
                set
                {
                    _isSelected = value;
                    RaisePropertyChanged(() => BGPattern);
                }
            }

            public MvxColor BGPattern
            {
                get
                {
                    if (IsSelected)
                        return new MvxColor(0, 175, 239, 255);
                    else
                        return new MvxColor(0, 0);
                }
            }
        }

        public class StopHoursModel : BaseViewModel
        {
            public StopHoursModel(KeyValuePair<DateTime, List<DateTime>> y)
            {
                // Hour is the key's hour as two-digit 12-hour text, and each entry keeps only
                // ":mm". For example, key 14:05 with times 14:05 and 14:40 gives "02" and [":05",
                // ":40"].
                Hour = y.Key.ToString("hh");
                Hours = y.Value.Select(d => d.ToString(":mm")).ToList();
            }

            public string Hour { get; set; }
            public List<string> Hours { get; set; }
        }
    }
}

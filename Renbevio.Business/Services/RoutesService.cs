/*
 * Keeps the map's nearby routes, general objects and moving buses in step with user-service
 * updates and the agencies the user has selected. The constructor resolves its services,
 * subscribes to the user-service update events, starts the moving-bus loop and refreshes the buses
 * whenever the map moves. The getters and map updates filter items down to the selected agencies,
 * which are loaded lazily from the provider service. Selecting agencies, or asking for a schedule
 * or the around view, clears the selected route and redraws the buses around the map centre.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Renbevio.Business.BP;
using Renbevio.Common;
using Renbevio.Common.Extentions;
using Renbevio.Common.Extensions;
using Renbevio.Client.Transport;
using Renbevio.Client.User;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;


namespace Renbevio.Business.Services
{
    public class RoutesService : MvxMainThreadDispatchingObject, IRoutesService
    {

        public event EventHandler<BoolEventArgs> ItemsAroundCollectionChanged;
        public event EventHandler<ScheduleEventArgs> ScheduleRequested;
        public event EventHandler AroundRequested;
        /// Services
        private readonly IUserService _userService;
        private readonly ITransportService _transportService;
        private readonly IMapService _mapService;
        private readonly IProviderService _providerService;
        /// Helpers
        private int _stopId;
        private int _routeId;
        private bool _busMoving;
        private Renbevio.Client.Transport.Public_Transport_Route _selectedRoute;
        private List<Agency> _selectedAgencies;
        /// <summary>
        /// On first read the agencies come from the provider, keeping those not hidden by default.
        /// If the provider returns null or an empty list, the field stays null and the next read
        /// tries again.
        /// </summary>
        public List<Agency> SelectedAgencies
        {
            get
            {
                if (_selectedAgencies == null)
                {
                    var agencies = _providerService.GetAgenciesAround();
                    if (agencies?.Count > 0)
                        _selectedAgencies = agencies.FindAll(a => !a.Hide_By_Defaul);
                }
                return _selectedAgencies;
            }
            set { _selectedAgencies = value; }
        }

        private bool _firstLoad = true;
        string _headsign = string.Empty;

        #region CONSTRUCTOR
        public RoutesService()
        {
            _transportService = Mvx.Resolve<ITransportService>();
            _mapService = Mvx.Resolve<IMapService>();
            _userService = Mvx.Resolve<IUserService>();
            _providerService = Mvx.Resolve<IProviderService>();
            // ObjectsUpdated gets two handlers: this one redraws stops, and the one two lines down
            // forwards successful updates to ItemsAroundCollectionChanged.
            _userService.ObjectsUpdated += UpdateRoutesOnMap;
            _userService.GeneralItemsUpdated += UpdateGeneralItemsOnMap;
            _userService.ObjectsUpdated += OnItemAroundCollectionChanged;
            // The loop's task is not awaited here, so the constructor returns while buses keep
            // refreshing in the background.
            StartMovingBuses().DoTheJob();

            // Every map move fetches buses for the new centre. While the loop is off, the same
            // call just empties the bus layer.
            _mapService.MapMoved += (sender, e) =>
            {
                UpdateMovingBuses().DoTheJob();
            };
        }
        #endregion

        #region ROUTES
        public ObservableCollection<Public_Transport_Near_By_Route> RoutesAround { get; set; }
        public List<Public_Transport_Near_By_Route> GetRoutesAround()
        {
            if (RoutesAround == null)
                return null;
            // Because of "== true", a null SelectedAgencies becomes false, so with no selection
            // nothing passes the filter and the list is empty.
            return RoutesAround.Where(r => SelectedAgencies?.Any(sa => sa.ID == r.Agency_ID) == true).ToList();
        }
        #endregion

        #region GENERAL VALUES
        public ObservableCollection<Renbevio.Client.User.General_Arround_Object> GeneralItems { get; set; }
        public List<Renbevio.Client.User.General_Arround_Object> GetGeneralItems()
        {
            if (GeneralItems == null)
                return null;
            return GeneralItems.Where(g => SelectedAgencies?.Any(sa => sa.ID == g.Internal_Agency_ID) == true).ToList();
        }

        #endregion

        #region MOVING BUSES
        public ObservableCollection<Renbevio.Client.Transport.General_Arround_Object> MovingBuses { get; set; }
        public List<Renbevio.Client.Transport.General_Arround_Object> GetMovingBuses()
        {
            if (MovingBuses == null)
                return null;
            return MovingBuses.Where(g => SelectedAgencies?.Any(sa => sa.ID == g.Internal_Agency_ID) == true).ToList();
        }

        #endregion

        #region FLATTEN ROUTES
        public List<Pattern_Flat_Item> FlattenRoutes { get; set; }

        public async Task<List<Pattern_Flat_Item>> GetFlattenRoutes()
        {
            // The result is cached after the first non-empty fetch, while a null or empty result
            // is fetched again on the next call.
            if (FlattenRoutes == null || FlattenRoutes.Count == 0)
                FlattenRoutes = (await _transportService.GetFlattenRoutes(false))?.ToList();
            // Unlike the other getters, having no selection returns every flattened route rather
            // than none.
            if (SelectedAgencies == null)
                return FlattenRoutes;
            return FlattenRoutes?.Where(fl => SelectedAgencies.Any(sa => sa.ID == fl.Route_Info.Agency_ID)).ToList();
        }
        #endregion


        /// <summary>
        /// Clearing the selected route afterwards makes the next bus update cover all routes near
        /// the map centre.
        /// </summary>
        public async Task RequestSchedule(int stopId = 0, string headsign = "", int routeId = 0, bool gotoSchedule = false)
        {
            // Subscribers are told first, and only then is the route cleared and the bus layer
            // refreshed.
            ScheduleRequested?.Invoke(this, new ScheduleEventArgs(stopId, headsign, routeId, gotoSchedule));
            _mapService.ClearRoute();
            await SelectRoute(null);
        }

        public async Task RequestAround()
        {
            AroundRequested?.Invoke(this, new EventArgs());
            await UpdateMapForAround();
        }

        public async Task UpdateMapForAround()
        {
            _mapService.ClearRoute();
            await SelectRoute(null);
        }

        public void SetStopAndSign(int stopId, int routeId, string headsign)
        {
            _stopId = stopId;
            _routeId = routeId;
            _headsign = headsign;
        }

        public Tuple<int, int, string> GetStopAndSign()
        {
            return new Tuple<int, int, string>(_stopId, _routeId, _headsign);
        }


        /// <summary>
        /// The schedule and around requests each clear the route and refresh the buses. The stops
        /// are then redrawn for the new selection through a success event built here, since no
        /// user-service update has happened.
        /// </summary>
        public async Task SelectAgencies(List<Agency> agencies)
        {
            SelectedAgencies = agencies;
            await RequestSchedule();
            await RequestAround();
            UpdateRoutesOnMap(this, new BoolEventArgs(true));

            //Start or stop moving buses
            if (SelectedAgencies.Any(a => a.Display_Target.Equals(Agency.Display_Target_Type.Moving_Buses)))
                await StartMovingBuses();
            else
            {
                // Clearing the flag ends a running loop after its current delay, and the following
                // update sees the flag off and sends an empty bus list to the map.
                _busMoving = false;
                await UpdateMovingBuses();
            }
        }

        public List<Agency> GetSelectedAgencies()
        {
            return SelectedAgencies;
        }

        public List<Agency> GetAgenciesAround()
        {
            return _providerService.GetAgenciesAround();
        }

        public async Task SelectRoute(Renbevio.Client.Transport.Public_Transport_Route route)
        {
            _selectedRoute = route;
            await UpdateMovingBuses();
        }

        private void OnItemAroundCollectionChanged(object sender, BoolEventArgs e)
        {
            // Failed updates are not forwarded, so subscribers only hear of successful ones.
            if (!e.IsSuccess)
                return;
            ItemsAroundCollectionChanged?.Invoke(sender, e);
        }

        private void UpdateRoutesOnMap(object sender, BoolEventArgs e)
        {
            if (!e.IsSuccess)
                return;
            var routes = _userService.GetRoutes();
            // A null route list from the user service leaves the previous routes and map stops in
            // place.
            if (routes != null)
            {
                RoutesAround = new ObservableCollection<Public_Transport_Near_By_Route>(routes);

                var stops = new List<Near_By_Route_Stop>();
                // Stops are collected only from routes that belong to selected agencies, while
                // RoutesAround keeps every route for later filtering.
                foreach (var r in RoutesAround.Where(r2 => SelectedAgencies?.Any(sa => sa.ID == r2.Agency_ID) == true))
                    stops.AddRange(r.Stops_Arround);

                _mapService.SetBusValues(stops);

                // Only the icon refresh is sent to the main thread, and SetBusValues runs on
                // whatever thread raised the event.
                InvokeOnMainThread(() => _mapService.RefreshStopIcons());
            }
        }

        private void UpdateGeneralItemsOnMap(object sender, BoolEventArgs e)
        {
            if (!e.IsSuccess)
                return;
            var items = _userService.GetGeneralObjects();
            GeneralItems = new ObservableCollection<Renbevio.Client.User.General_Arround_Object>(items);
            // The map receives only the objects of selected agencies, while GeneralItems keeps all
            // of them for GetGeneralItems.
            _mapService.SetGeneralValues(GeneralItems.Where(g => SelectedAgencies?.Any(sa => sa.ID == g.Internal_Agency_ID) == true).ToList());
            InvokeOnMainThread(() => _mapService.RefreshGeneralIcons());
        }

        /// <summary>
        /// The flag keeps a second loop from starting. The loop runs until no selected agency shows
        /// moving buses or the flag is cleared, and waits the client timing between refreshes; the
        /// flag is cleared when it ends, so a later selection starts it again.
        /// </summary>
        public async Task StartMovingBuses()
        {
            if (_busMoving)
                return;
            _busMoving = true;
            while (SelectedAgencies?.Any(a => a.Display_Target.Equals(Agency.Display_Target_Type.Moving_Buses)) == true && _busMoving)
            {
                await UpdateMovingBuses();
                await Task.Delay(_userService.GetClientTimings());
            }
            _busMoving = false;
        }

        private async Task UpdateMovingBuses()
        {
            var items = new List<Renbevio.Client.Transport.General_Arround_Object>();
            // When the loop is off the list stays empty, which clears the moving buses on the map
            // instead of leaving old positions.
            if (_busMoving)
                items.AddRange(await _transportService.GetMovingBuses(_selectedRoute, _mapService.GetMapCenterPos().ToTransportPosition()));

            _mapService.SetMovingBusesValues(items);
            await _mapService.RefreshMovingBuses();
        }
    }
}

/*
 * Keeps a list of nearby routes and general items taken from the routes service, and exposes a
 * filtered copy of it for the view. Service events start refreshes on a background task. Each
 * refresh merges the incoming routes and general items into Items by id, drops rows that are no
 * longer reported, sorts by distance and then passes the current map or text filter to the map or
 * favorite service. Filter events from those services clear the other filters and set SearchMap or
 * SearchString, which rebuild FilteredItems from Items. A toggle event flips DisplayFavorites,
 * which narrows the list to routes that have a favorite stop.
 */
using MvvmCross.Core.ViewModels;
using Renbevio.Business.Analytics;
using Renbevio.Business.Services;
using Renbevio.Client.User;
using Renbevio.Common;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Renbevio.Presentation.ViewModels
{
    public class AroundViewModel : BaseViewModel
    {
        /// <summary>
        /// The list the view shows. Each filter setter replaces it with a new list built from Items
        /// and raises a change notification.
        /// </summary>
        public List<TransportIemViewModel> FilteredItems
        {
            get
            {
                return _filteredItems;
            }
            set
            {
                _filteredItems = value;
                this.RaisePropertyChanged(() => FilteredItems);
            }
        }

        private string _searchString = string.Empty;

        public string SearchString
        {
            get
            {
                return _searchString;
            }
            set
            {
                _searchString = value;

                // An empty or null search shows a copy of every item. When Items is null,
                // FilteredItems becomes null as well.
                if (string.IsNullOrEmpty(value))
                {
                    FilteredItems = this.Items?.ToList();
                }
                else
                {
                    // Matching is a case-insensitive substring test. A route passes when its
                    // number, any stop number or any stop's Hour1HeadSign contains the text, a
                    // general item matches on Name, and other kinds always pass. For example, "12"
                    // keeps route "112" and also a route with stop "1203".
                    FilteredItems = this.Items?.Where(o =>
                        {
                            switch (o.ItemType)
                            {
                                case ItemType.Route:
                                    var route = (o as RouteItemViewModel);
                                    var exprouteNum = route.Num.ToLower().Contains(value.ToLower());
                                    var expstopNum = route.LstStops.Any(s => s.Num.ToLower().Contains(value.ToLower()));
                                    var expheadSign = route.LstStops.Any(s => s.Hour1HeadSign.ToLower().Contains(value.ToLower()));
                                    return exprouteNum || expstopNum || expheadSign;
                                case ItemType.General:
                                    return (o as GeneralItemViewModel).Name.ToLower().Contains(value.ToLower());
                                default:
                                    return true;
                            }
                        }
                    ).ToList();
                }

                this.RaisePropertyChanged(() => SearchString);
            }
        }

        private string _searchMap = string.Empty;

        public string SearchMap
        {
            get
            {
                return _searchMap;
            }
            set
            {
                _searchMap = value;

                // Map filters are stricter than the text search. Stop numbers match by a
                // case-sensitive substring test, and a value shaped "number|headsign" matches a
                // route whose trimmed Num and Headsign equal the two trimmed parts.
                if (string.IsNullOrEmpty(value))
                {
                    FilteredItems = this.Items?.ToList();
                }
                else
                {
                    FilteredItems = this.Items?.Where(o =>
                        {
                            switch (o.ItemType)
                            {
                                case ItemType.Route:
                                    var route = (o as RouteItemViewModel);

                                    var expstopNum = route.LstStops.Where(s => s.Num.Contains(value)).Count() > 0;

                                    var number = String.Empty;
                                    var headSign = String.Empty;

                                    // For "42 | Downtown", number is "42" and headSign is
                                    // "Downtown". Without a '|', both stay empty, so the headsign
                                    // test passes only for a route whose trimmed Num and Headsign
                                    // are both empty.
                                    if (value.Contains("|"))
                                    {
                                        number = value.Split('|')[0].Trim();
                                        headSign = value.Split('|')[1].Trim();
                                    }

                                    var expheadSign = route.Headsign.Trim().Equals(headSign) && route.Num.Trim().Equals(number);

                                    return expstopNum || expheadSign;
                                case ItemType.General:
                                    // General items match only when Title equals the whole value.
                                    // Other kinds are dropped here, while the text search keeps
                                    // them.
                                    return o.Title.Equals(value);
                                default:
                                    return false;
                            }
                        }
                    ).ToList();
                }

                this.RaisePropertyChanged(() => SearchMap);
            }
        }

        private bool _displayFavorites;

        public bool DisplayFavorites
        {
            get
            {
                return _displayFavorites;
            }

            set
            {
                _displayFavorites = value;

                // Filters Items rather than the current FilteredItems, so setting this replaces
                // any text or map filter result. Setting it to false restores a copy of every
                // item. No change notification is raised for this property.
                FilteredItems = this.Items?.Where(o =>
                {
                    if (!_displayFavorites)
                        return true;
                    
                    // Only routes with at least one favorite stop remain, so general items are
                    // hidden in favorites mode.
                    return o.ItemType == ItemType.Route && (o as RouteItemViewModel).LstStops.Any(s => s.IsFavorite);
                }).ToList();
            }
        }

        public List<TransportIemViewModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
                // Only Items raises its own notification here. FilteredItems changes only through
                // the filter setters.
                this.RaisePropertyChanged(() => Items);
            }
        }

        public override void OnViewStarted(bool firstTime)
        {
            base.OnViewStarted(firstTime);
        }

        public AroundViewModel(IRoutesService routesService
                       , IMapService mapService
                       , IFavoriteService favService
                       , IMessageService messageService
                       , IAnalyticsService analyticsService)
        {
            _routesService = routesService;
            _mapService = mapService;
            _favService = favService;
            _messageService = messageService;
            _analyticsService = analyticsService;

            // Subscriptions

            _routesService.ItemsAroundCollectionChanged += async (object sender, BoolEventArgs e) =>
            {
                await DisplayAroundMe();
            };

            // Clears the text search and favorites mode first, so the map filter is applied last
            // and decides FilteredItems.
            _mapService.EventFilterChanged += (object sender, FilterEventArgs e) =>
            {
                SearchString = string.Empty;
                DisplayFavorites = false;

                SearchMap = e.Filter;

                _analyticsService.TrackEvent("Search", "Map click (around me)", e.Filter);
            };

            // Mirrors the map handler: the map filter and favorites mode are cleared before the
            // text filter is applied.
            _favService.FilterChanged += (object sender, FilterEventArgs e) =>
            {
                SearchMap = string.Empty;
                DisplayFavorites = false;

                SearchString = e.Filter;

                _analyticsService.TrackEvent("Search", "Filter (around me)", e.Filter);
            };

            _routesService.AroundRequested += async (object sender, EventArgs e) =>
            {
                // Clearing Items in place means the refresh adds every route as a fresh row
                // instead of updating existing ones.
                Items?.Clear();
                DisplayFavorites = false;
                await DisplayAroundMe();
            };

            _favService.FavoriteToggled += (object sender, EventArgs e) =>
            {
                // Turning favorites mode off restores all items, not the previous search result.
                DisplayFavorites = !DisplayFavorites;

                _analyticsService.TrackEvent("Search", "Favorite (around me)", "Toggle");
            };
        }

        private async Task DisplayAroundMe()
        {
            var list = _routesService.GetRoutesAround();
            var generals = _routesService.GetGeneralItems();

            await SetItems(list, generals);
        }

        /// <summary>
        /// Runs the merge on a thread-pool task and returns at once when both inputs are null. Only
        /// one merge runs at a time: a call that arrives while another merge is in progress returns
        /// immediately, and its data is dropped rather than queued.
        /// </summary>
        private Task SetItems(List<Public_Transport_Near_By_Route> routes, List<General_Arround_Object> generals)
        {
            return Task.Run(() =>
            {
                if (routes == null && generals == null)
                {
                    return;
                }

                lock (_processingLock)
                {
                    if (_isProcessing)
                    {
                        return;
                    }

                    _isProcessing = true;
                }

                if (routes != null)
                {
                    if (this.Items == null)
                    {
                        this.Items = new List<TransportIemViewModel>();
                    }

                    foreach (var r in routes)
                    {
                        if (r != null)
                        {
                            // A route is identified by its Internal_Route_ID and Agency_ID pair. A
                            // new pair gets a fresh row, while a known pair updates the existing
                            // row in place so the row object stays the same.
                            if (!this.Items.Where(item => item.ItemType == ItemType.Route).Any(rou => rou.Id == r.Internal_Route_ID && rou.AgencyId == r.Agency_ID))
                            {
                                this.Items.Add(NewRouteItem(r));
                            }
                            else
                            {
                                var updItem = this.Items.Find(rou => rou.Id == r.Internal_Route_ID && rou.AgencyId == r.Agency_ID && rou.ItemType == ItemType.Route) as RouteItemViewModel;

                                // Stops are rebuilt from the new data and sorted nearest first by
                                // NumDistance.
                                updItem.LstStops = r.Stops_Arround.Select(x => new BusStopViewModel(x, r)).OrderBy(arg => arg.NumDistance).ToList();

                                // Rows that show their details call LoadItems again so the details
                                // follow the new stops.
                                if (updItem.ShowDetails)
                                    updItem.LoadItems();

                                // The row object is reused, so these notifications make the view
                                // re-read the values that depend on the new stops.
                                updItem.RaisePropertyChanged(() => updItem.RealTimeText);
                                updItem.RaisePropertyChanged(() => updItem.RealTimeIcon);
                                updItem.RaisePropertyChanged(() => updItem.DisplayStops);
                                updItem.RaisePropertyChanged(() => updItem.WaitingNext);
                                updItem.RaisePropertyChanged(() => updItem.Headsign);
                            }
                        }
                    }

                    // Stale rows are collected first and removed afterwards, because changing
                    // Items while enumerating it would throw.
                    var removed = new List<TransportIemViewModel>();

                    foreach (var r in this.Items.Where(item => item.ItemType == ItemType.Route))
                    {
                        // A route is removed once no reported route has both its id and agency.
                        if (routes.All(rou => rou.Internal_Route_ID != r.Id || rou.Agency_ID != r.AgencyId))
                        {
                            removed.Add(r);
                        }
                    }

                    this.Items.RemoveAll(x => removed.Exists(rem => rem.Id == x.Id && rem.AgencyId == x.AgencyId && rem.Title == x.Title));
                }

                if (generals != null)
                {
                    if (this.Items == null)
                    {
                        this.Items = new List<TransportIemViewModel>();
                    }

                    foreach (var g in generals)
                    {
                        if (g != null)
                        {
                            // General items are keyed by Item_ID alone and are only added, never
                            // updated. An item whose selected agency targets User_Stop_Selected is
                            // skipped. An item with no matching selected agency gives a null
                            // agency, which is not equal to that value, so the item is still
                            // added.
                            if (!this.Items.Any(gen => gen.Id == g.Item_ID && gen.ItemType == ItemType.General))
                            {
                                var agency = _routesService.GetSelectedAgencies()?.Find(a => a.ID == g.Internal_Agency_ID);
                                if (agency?.Display_Target != Agency.Display_Target_Type.User_Stop_Selected)
                                {
                                    this.Items.Add(new GeneralItemViewModel(g));
                                }
                            }
                        }
                    }

                    var removed = new List<TransportIemViewModel>();

                    foreach (var g in this.Items.Where(item => item.ItemType == ItemType.General))
                    {
                        // A general row stays only while some reported item carries its Id.
                        if (generals.All(gen => gen.Item_ID != g.Id))
                        {
                            removed.Add(g);
                        }
                    }

                    this.Items.RemoveAll(x => removed.Exists(rem => rem.Id == x.Id && rem.ItemType == x.ItemType));
                }

                // Replaces Items with a sorted new list, which raises one change notification
                // after the in-place edits, because those edits raise none.
                this.Items = this.Items?.OrderBy(x => x.Distance).ToList();

                // The filter goes back through the services instead of the local setters. In
                // favorites mode this method leaves FilteredItems untouched.
                if (!DisplayFavorites)
                {
                    // A non-empty map filter takes precedence over the text search.
                    if (SearchMap != string.Empty)
                    {
                        _mapService.SetFilter(this.SearchMap);
                    }
                    else
                    {
                        _favService.SetFilter(this.SearchString);
                    }
                }

                // Clears the guard so the next event can start a merge.
                _isProcessing = false;
            });
        }

        /// <summary>
        /// The row's Schedule button keeps its nearest stop, route and headsign, and opens them on
        /// the schedule tab.
        /// </summary>
        private RouteItemViewModel NewRouteItem(Public_Transport_Near_By_Route r)
        {
            var route = new RouteItemViewModel(r);
            route.ToDetails = new MvxCommand(async () =>
            {
                var stopId = route.LstStops.First().Id;
                // The stop, route and headsign are stored on the service before the schedule
                // request that uses the same values.
                _routesService.SetStopAndSign(stopId, route.Id, route.Headsign);
                await _routesService.RequestSchedule(stopId, route.Headsign, route.Id, true);
            });
            return route;
        }

        public ICommand ToggleDetails
        {
            get
            {
                // A single list-level command that forwards the bound row to that row's own
                // ToggleDetails command.
                return this.GetCommand<TransportIemViewModel>(
                    (item) =>
                    {
                        item.ToggleDetails.Execute(null);
                    }
                );
            }
        }

        /// <summary>
        /// Checked and set in SetItems under _processingLock, so only one refresh runs at a time.
        /// </summary>
        private bool _isProcessing = false;
        /// <summary>
        /// Guards only the check and set of _isProcessing, not the merge itself.
        /// </summary>
        private readonly object _processingLock = new object();

        private readonly IRoutesService _routesService;
        private readonly IMapService _mapService;
        private readonly IFavoriteService _favService;
        private readonly IMessageService _messageService;
        private readonly IAnalyticsService _analyticsService;

        private List<TransportIemViewModel> _items;
        private List<TransportIemViewModel> _filteredItems;
    }
}

/*
 * Draws transit data on a GoogleMap: stop, general and moving-bus markers, route polylines with
 * their stop markers, and one separate overlay path. Callers pass data lists through the
 * Set...Values methods and then call the matching Refresh method, which draws from a copy of that
 * list; the Refresh and path methods return false until SetMapView has supplied the map. Route
 * polylines and their stop markers are keyed by shape id so ClearRoute can remove one route or all
 * of them, and those ids also filter which transport markers RefreshGeneralIcons shows. Camera
 * moves are debounced before the map centre is updated and MapMoved is raised, and each user
 * location change is recorded as a reported position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Renbevio.Business.Services;
using Renbevio.Client.User;
using Renbevio.Common;
using Cheesebaron.MvxPlugins.Color.Droid;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Plugins.Color;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Visibility.Droid;
using TripPlanner;
using User_Reported_Position = Renbevio.Client.User.User_Reported_Position;
using General_Arround_Object = Renbevio.Client.User.General_Arround_Object;
using General_Position = Renbevio.Client.User.General_Position;
using Android.Support.V4.Content;
using System.Runtime.CompilerServices;
using Renbevio.Client.Transport;

namespace Renbevio.Droid.Services
{
	public class MapService : IMapService
	{

        #region " Declarations "

#pragma warning disable 67
		public event EventHandler<FilterEventArgs> EventFilterChanged;
#pragma warning restore 67

		private readonly IMvxAndroidCurrentTopActivity _topActivity;

        GoogleMap _mapView;
        General_Position _mapPosition = new General_Position();
        List<Near_By_Route_Stop> _busPos;
		List<General_Arround_Object> _generalPos;
		List<Client.Transport.General_Arround_Object> _movingBusesPos;

        /// <summary>
        /// One polyline per shape id. SetPath clears every route before adding, so it holds at most
        /// one entry after a successful call.
        /// </summary>
        Dictionary<string, Polyline> _polyline;
        Polyline _overlayedPolyline;

        List<Marker> _busMarkers;
        List<Marker> _dealsMarkers;
        /// <summary>
        /// Each stop marker is paired with the shape id of the route that added it, so ClearRoute
        /// can remove a single route's stops.
        /// </summary>
        List<Tuple<string, Marker>> _stopMarkers;
		List<Marker> _generalMarkers;
		List<Marker> _movingBusesMarkers;

		/// <summary>
		/// Ids of routes drawn with a stop list. While non-empty, RefreshGeneralIcons shows only
		/// those transport items whose Info is in it.
		/// </summary>
		List<string> _shapeIds = new List<string>();

        List<User_Reported_Position> _collectedPositions;
        User_Reported_Position _currentPosition;

		private const string BUS_TITLE_FORMAT = "{0} | {1}";
		/// <summary>
		/// Bumped on every camera change so that only the last change in a burst is acted on.
		/// </summary>
		private int _movingCounter; 
        #endregion
        #region " Constructors "
        public MapService(IMvxAndroidCurrentTopActivity topActivity)
        {
			_topActivity = topActivity;

			//create lists
            _busMarkers = new List<Marker>();
            _dealsMarkers = new List<Marker>();
            _stopMarkers = new List<Tuple<string, Marker>>();
			_generalMarkers = new List<Marker>();
			_movingBusesMarkers = new List<Marker>();

            _collectedPositions = new List<User_Reported_Position>();
            _polyline = new Dictionary<string, Polyline>();
        }
        #endregion

		#region " MapEvent Config "
		/// <summary>
		/// The argument must be a GoogleMap; otherwise the cast yields null and the subscriptions
		/// below throw.
		/// </summary>
		public void SetMapView(object mapView)
        {
            _mapView = mapView as GoogleMap;

			//user position listener
			_mapView.MyLocationChange +=
				(sender, e) =>
				{
					// Each change is appended to the collected list and becomes the current
					// position. The bearing is truncated to short, so 271.8 becomes 271. The
					// timestamp is local time.
					var pos = new User_Reported_Position();
					pos.Altitude = e.Location.Altitude;
					pos.Bearing = (short)e.Location.Bearing;
					pos.Speed = e.Location.Speed;
					pos.Lat = e.Location.Latitude;
					pos.Lon = e.Location.Longitude;
					pos.Reported_on = DateTime.Now;

					_collectedPositions?.Add(pos);
					_currentPosition = pos;
				};

			//mapviewslistener
			_mapView.CameraChange += CameraChanged;
        }

		#endregion

		#region " CameraListener "

		private async void CameraChanged(object sender, GoogleMap.CameraChangeEventArgs e)
		{
			await MapMoving(e);
		}

		/// <summary>
		/// Debounce: each change takes a counter value and waits 1200 ms, and only proceeds if no
		/// newer change arrived meanwhile. With three changes 300 ms apart, holding counters 1, 2
		/// and 3, the first two return, and the third updates the centre 1200 ms after it arrived.
		/// </summary>
		private async Task MapMoving(GoogleMap.CameraChangeEventArgs e)
		{
			_movingCounter++;
			var currentMovingCounter= _movingCounter;

			await Task.Delay(1200);

			if(currentMovingCounter != _movingCounter) //there was another exec.
				return; 

			_mapPosition.Lat = e.Position.Target.Latitude;
			_mapPosition.Lon = e.Position.Target.Longitude;

			// MapMoved is invoked directly, so a handler must be subscribed before the camera
			// first settles.
			this.MapMoved(this, new EventArgs());
		}

		#endregion

        #region " Collected positions I"
        public void CleanCollectedPositions()
        {
            _collectedPositions.Clear();
        }

        /// <summary>
        /// Returns the live list, so later location changes and CleanCollectedPositions show
        /// through it.
        /// </summary>
        public List<User_Reported_Position> GetCollectedPos()
        {
            return _collectedPositions;
        }

        /// <summary>
        /// Null until the first location change arrives.
        /// </summary>
        public User_Reported_Position GetUserPos()
        {
            return _currentPosition;
        }

        public General_Position GetMapCenterPos()
        {
            // _mapPosition is created at declaration and never set to null here, so this returns
            // the map centre. That centre stays unset until the first debounced camera change.
            return _mapPosition == null
                ? _currentPosition
                : _mapPosition;
        }
        #endregion

		#region " Refreshing icons "

		/// <summary>
		/// Updates bus markers in place instead of redrawing them. Each bus is classed as new,
		/// moved or unchanged by its title and snippet identity. Markers matching no current bus
		/// are removed, new buses get markers, and moved buses have their markers repositioned.
		/// Returns false when there is no map or no bus data.
		/// </summary>
		public Task<bool> RefreshMovingBuses()
		{
			if (_mapView == null || _movingBusesPos == null)
				return Task.FromResult(false);

			var buses = new List<Client.Transport.General_Arround_Object>(_movingBusesPos);

			var newPos = new List<Client.Transport.General_Arround_Object>();
			var movedPos = new List<Client.Transport.General_Arround_Object>();
			var unchangedPos = new List<Client.Transport.General_Arround_Object>();

			var deletedMarkers = new List<Marker>();

			buses.ForEach(busPos =>
			{
				var found = _movingBusesMarkers.Exists(m => m.Title.Equals(string.Format(BUS_TITLE_FORMAT,busPos.Route.Line,busPos.Description)) && m.Snippet.Equals(busPos.Name));

				if (!found)
				{
					newPos.Add(busPos);
					return;
				}

				// A bus counts as unchanged when its own marker sits at exactly its
				// coordinates. Otherwise it is treated as moved.
				found = _movingBusesMarkers.Exists(m => CompareMarkersAndItem(m, busPos)
					&& m.Position.Latitude.Equals(busPos.Position.Lat)
					&& m.Position.Longitude.Equals(busPos.Position.Lon));

				// Coordinates are compared exactly, so any difference in a coordinate counts as a
				// move.
				if (!found)
				{
					movedPos.Add(busPos);
					return;
				}

				unchangedPos.Add(busPos);
			});

			// A marker survives only if some moved or unchanged bus shares its identity. All
			// others are taken off the map here.
			_movingBusesMarkers.ForEach(mar =>
			{
				bool deleted = true;

				if(movedPos.Exists(pos => CompareMarkersAndItem(mar, pos)))
					deleted = false;

				if (unchangedPos.Exists(pos => CompareMarkersAndItem(mar, pos)))
					deleted = false;
				
				if (deleted)
				{
					mar.Remove();
					deletedMarkers.Add(mar);
				}
			});

			// Removal from the list is deferred because List.ForEach forbids changing the list it
			// is iterating.
			deletedMarkers.ForEach(mar =>
			{
				_movingBusesMarkers.Remove(mar);
			});

			newPos.ForEach(g =>
			{
				var custom_bus = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_bus);

				var marker = new MarkerOptions();

				marker.SetTitle(string.Format(BUS_TITLE_FORMAT,g.Route.Line,g.Description));
				marker.SetIcon(custom_bus);
				marker.SetPosition(new LatLng(g.Position.Lat, g.Position.Lon));
				marker.SetSnippet(g.Name);

				var mMarker = _mapView.AddMarker(marker);

				_movingBusesMarkers.Add(mMarker);
			});

			movedPos.ForEach(g =>
				{
					// Find returns the first marker with the same identity, so buses sharing a
					// title and name all move that one marker.
					var mMarker = _movingBusesMarkers.Find(marker => CompareMarkersAndItem(marker,g));

					mMarker.Position = new LatLng(g.Position.Lat, g.Position.Lon);
				
				});

			return Task.FromResult(true);
		}

		/// <summary>
		/// Identity is the formatted title plus the name as snippet. Position plays no part.
		/// </summary>
		private bool CompareMarkersAndItem(Marker marker, Client.Transport.General_Arround_Object g)
		{
			return (string.Format(BUS_TITLE_FORMAT, 
				g.Route.Line, g.Description).Equals(marker.Title)) && g.Name.Equals(marker.Snippet);
		}

        /// <summary>
        /// Full redraw: every marker from the previous call is removed, then one stop-icon marker
        /// titled with its stop code is added per entry of the list from SetBusValues.
        /// </summary>
        public Task<bool> RefreshStopIcons()
        {
            if (_mapView == null || _busPos == null)
                return Task.FromResult(false);

			//erase all markers
			foreach (Marker _busMarker in _busMarkers)
            {
                _busMarker.Remove();
            }
			_busMarkers.Clear();

            var _lst = new List<Near_By_Route_Stop>(_busPos);

			//generate new icons
			foreach (Near_By_Route_Stop item in _lst)
            {
                var custom_stop = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_stop);
                var marker = new MarkerOptions();
                marker.SetTitle(item.Stop_Code);
                marker.SetIcon(custom_stop);
                marker.SetPosition(new LatLng(item.Position.Lat, item.Position.Lon));
                
                Marker _Marker = _mapView.AddMarker(marker);
                _busMarkers.Add(_Marker);
            }

			return Task.FromResult(true);
		}

		/// <summary>
		/// Full redraw of general items. Icon and text follow Item_Type: Deal gets the wallet icon
		/// and its name as title. Transport gets the bus icon, its description as title and its
		/// name as snippet. Any other type gets the generic icon with empty title and snippet.
		/// </summary>
		public async Task<bool> RefreshGeneralIcons()
		{
			if (_mapView == null || _generalPos == null)
				return await Task.FromResult(false);

			//erase all markers
			foreach (var generalMarker in _generalMarkers)
			{
				generalMarker.Remove();
			}
			_generalMarkers.Clear();

			var _lst = new List<General_Arround_Object>(_generalPos);

			//generate new icons
			foreach (var item in _lst)
			{
				var marker = new MarkerOptions();
				var title = string.Empty;
				var snippet = string.Empty;
				BitmapDescriptor img;

				switch (item.Item_Type)
				{
					case General_Arround_Object.Item_Types.Deal:
						{
							img = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_wallet_virtual);
							title = item.Name;
							break;
						}
					case General_Arround_Object.Item_Types.Transport:
						{
							title = item.Description;
							snippet = item.Name;
							img = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_bus);
							break;
						}
					default:
						{
							img = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_other);
							break;
						}
				}

				marker.SetSnippet(snippet);
				marker.SetTitle(title);
				marker.SetIcon(img);
				marker.SetPosition(new LatLng(item.Position.Lat, item.Position.Lon));

				// All items are shown while no route ids are recorded. Non-transport items are
				// always shown. After SetPath with stops for shape "S1", a transport item whose
				// Info is "S2" is skipped.
				if (_shapeIds.Count <= 0 
						|| item.Item_Type != General_Arround_Object.Item_Types.Transport 
						|| _shapeIds.Contains(item.Info))
				{
					Marker generalMarker = _mapView.AddMarker(marker);
					_generalMarkers.Add(generalMarker);
				}
			}

			return await Task.FromResult(true);
		}
		#endregion

		#region " Drawing Path/Map "

		/// <summary>
		/// Zoom level 18. There is no map null check here, so SetMapView must have been called.
		/// </summary>
		public void CenterToObject(XYComponent pos)
		{
			_mapView
				.AnimateCamera(
					CameraUpdateFactory
					.NewLatLngZoom(new LatLng(pos.Latitude, pos.Longitude), 18));

		}

		/// <summary>
		/// Draws one route polyline under shapeId, optional stop markers and leg endpoint markers,
		/// then fits the camera to the polyline.
		/// </summary>
		public async Task<bool> SetPath(List<Renbevio.Business.Services.LocationService.Position> pos, List<Renbevio.Client.User.Route_Stop> stopPos = null, IList<Legs> legs = null, int? color = null, string shapeId = "")
		{
			if (_mapView == null)
				return await Task.FromResult(false);

			try
			{
				//let's not allow the same route do be drawn multiple times
				if (_polyline.ContainsKey(shapeId))
				{
					// A repeat call for a route already drawn clears every route instead of
					// redrawing, so calling again with the same id toggles it off.
					ClearRoute();
					return true;
				}

				// All earlier routes and their stops are removed first, leaving at most one route
				// on the map.
				ClearRoute();
				var myColor = color ?? ContextCompat.GetColor(_topActivity.Activity, Resource.Color.bright_text);

				var options = new PolylineOptions().InvokeColor(myColor).InvokeWidth(20);

				// An empty pos leaves the builder with no points, so Build throws. The catch then
				// clears what this call drew and returns false; the previous route is already gone.
				var lat_lng_builder = new LatLngBounds.Builder();

				foreach (var item in pos)
				{
					var _pos = new LatLng(item.Latitude, item.Longitude);
					lat_lng_builder.Include(_pos);
					options.Add(_pos);

				}

				// The default id "" is stored like any other, but ClearRoute("") means clear
				// everything, so such a route can only be removed together with all others.
				_polyline.Add(shapeId,_mapView.AddPolyline(options));

				if (stopPos != null)
				{
					foreach (var item in stopPos)
					{
						var custom_stop = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_stop);

						var marker = new MarkerOptions();

						marker.SetIcon(custom_stop);
						marker.SetTitle(item.Name);
						marker.SetPosition(new LatLng(item.On_Route_Position.Lat, item.On_Route_Position.Lon));
						marker.Anchor((float)0.5, (float)0.5);

						var _Marker = _mapView.AddMarker(marker);

						_stopMarkers.Add(new Tuple<string, Marker>(shapeId, _Marker));
					}

					// The id is recorded only when stops were given, so only then does it filter
					// transport markers in RefreshGeneralIcons.
					_shapeIds.Add(shapeId);
				}

				if (legs != null)
				{
					var first = true;

					// Each leg adds both a from-marker and a to-marker, so a stop shared by
					// consecutive legs gets two markers at one point. Only the first leg's source
					// opens its info window.
					foreach (var item in legs)
					{
						var customIcon = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_stop);
						var markerSource = new MarkerOptions();

						markerSource.SetIcon(customIcon);
						markerSource.SetTitle(item.from.name);
						markerSource.SetPosition(new LatLng(item.from.lat, item.from.lon));
						markerSource.Anchor((float)0.5, (float)0.5);
						var mSource = _mapView.AddMarker(markerSource);

						if (first)
						{
							mSource.ShowInfoWindow();
						}

						_stopMarkers.Add(new Tuple<string, Marker>(shapeId, mSource));

						var customIconDestination = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_stop);
						var markerDestination = new MarkerOptions();

						markerDestination.SetIcon(customIconDestination);
						markerDestination.SetTitle(item.to.name);
						markerDestination.SetPosition(new LatLng(item.to.lat, item.to.lon));
						markerDestination.Anchor((float)0.5, (float)0.5);
						var mDestination = _mapView.AddMarker(markerDestination);

						_stopMarkers.Add(new Tuple<string, Marker>(shapeId, mDestination));

						first = false;
					}
				}

				// The bounds cover only the polyline points, not the stop or leg markers, and use
				// 10 px padding.
				_mapView
					.AnimateCamera(CameraUpdateFactory
					.NewLatLngBounds(lat_lng_builder.Build(), 10));

	
			}
			catch (Exception)
			{
				// Any failure removes all routes and stop markers, including those drawn earlier
				// in this call.
				ClearRoute();
				return false;
			}



			return await Task.FromResult(true);
		}

        public bool IsRouteDrawn(string id)
        {
            return _polyline.ContainsKey(id);
        }

		/// <summary>
		/// Keeps a single overlay polyline apart from the routes. Each call replaces it, and
		/// ClearRoute never touches it. With an empty pos, Build throws and the exception
		/// propagates, because nothing here catches it.
		/// </summary>
		public async Task<bool> OverlayPath(List<Renbevio.Business.Services.LocationService.Position> pos, int color)
		{
			if (_mapView == null)
				return await Task.FromResult(false);

			//erase older
			if (_overlayedPolyline != null) _overlayedPolyline.Remove();

			var options = new PolylineOptions().InvokeColor(color).InvokeWidth(20);
			var lat_lng_builder = new LatLngBounds.Builder();

			foreach (var item in pos)
			{
				var _pos = new LatLng(item.Latitude, item.Longitude);
				lat_lng_builder.Include(_pos);
				options.Add(_pos);
			}

			_overlayedPolyline = _mapView.AddPolyline(options);

			_mapView
				.AnimateCamera(CameraUpdateFactory
				.NewLatLngBounds(lat_lng_builder.Build(), 10));

			return await Task.FromResult(true);

		}
		#endregion

		#region " Markers "

		/// <summary>
		/// Returns the map marker ids of every route stop and leg marker currently tracked.
		/// </summary>
		public List<string> GetStopMarkerIds()
        {
            var result = new List<string>();

            result.AddRange(_stopMarkers.Select(m => m.Item2.Id));

            return result;
        }

        public void SetGeneralValues(List<Renbevio.Client.User.General_Arround_Object> lstGeneral)
        {
            _generalPos = lstGeneral;
        }

		public void SetMovingBusesValues(List<Client.Transport.General_Arround_Object> lstBuses)
		{
			_movingBusesPos = lstBuses;
		}

        /// <summary>
        /// Highlights a stop by title. Any stop marker with an open info window is first redrawn
        /// with the regular icon. The stop with the given title is then replaced by an orange
        /// marker that shows its info window, optionally zoomed to level 15. Markers are replaced
        /// rather than edited, and each replacement keeps its route's shape id and goes to the end
        /// of the list.
        /// </summary>
        public void OverlayMaker(string title, bool withZoom)
        {
            //erase previous
            var previous = _stopMarkers.FirstOrDefault(m => m.Item2.IsInfoWindowShown);

            if (previous != null)
            {
                previous.Item2.Remove();
                _stopMarkers.Remove(previous);

                //redraw with the regular stop icon
                var marker = new MarkerOptions();

                var custom_stop = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_stop);
                marker.SetIcon(custom_stop);
                marker.SetTitle(previous.Item2.Title);
                marker.SetPosition(previous.Item2.Position);
                marker.Anchor((float)0.5, (float)0.5);

                var _Marker = _mapView.AddMarker(marker);

                _stopMarkers.Add(new Tuple<string, Marker>(previous.Item1, _Marker));
            }

            // With duplicate titles, the first match in list order is highlighted.
            var m = _stopMarkers.FirstOrDefault(mar => mar.Item2.Title == title);

            if (m != null)
            {
                m.Item2.Remove();
                _stopMarkers.Remove(m);

                var markerOpt = new MarkerOptions();
                var custom_stop = BitmapDescriptorFactory.FromResource(Resource.Drawable.custom_stop_orange);
                markerOpt.SetIcon(custom_stop);
                markerOpt.SetTitle(m.Item2.Title);
                markerOpt.SetPosition(m.Item2.Position);
                markerOpt.Anchor((float)0.5, (float)0.5);

                var _marker = _mapView.AddMarker(markerOpt);

                _marker.ShowInfoWindow();

                _stopMarkers.Add(new Tuple<string, Marker>(m.Item1, _marker));

                //also, if specified, center on object
                if (withZoom)
                {
                    _mapView
                        .AnimateCamera(CameraUpdateFactory
                        .NewLatLngZoom(_marker.Position, 15));
                }
            }
        }

        public void SetBusValues(List<Renbevio.Client.User.Near_By_Route_Stop> lstPos)
        {
            _busPos = lstPos;
        } 
		#endregion

        /// <summary>
        /// With the default "", every stop marker, polyline and recorded id is removed. An unknown
        /// non-empty id returns without change. A known id removes only that route's stops, id and
        /// polyline.
        /// </summary>
        public void ClearRoute(string shapeId = "")
        {
            if (!_polyline.ContainsKey(shapeId) && shapeId != "" )
                return;

            if (shapeId == "")
            {
                foreach (var stop in _stopMarkers)
			    {
				    stop.Item2.Remove();
			    }
			    _stopMarkers.Clear();

                //also, remove all our precious polilynes!
                foreach (KeyValuePair<string, Polyline> item in _polyline)
				{
					item.Value.Remove();
				}
				_polyline.Clear();

                _shapeIds.Clear();

			}
			else
			{
			    foreach (var stop in _stopMarkers.Where(arg => arg.Item1 == shapeId))
			    {
				    stop.Item2.Remove();
			    }
                _stopMarkers.RemoveAll(m => m.Item1 == shapeId);

                _shapeIds.Remove(shapeId);

                _polyline[shapeId].Remove();
                _polyline.Remove(shapeId);
            }




        
                      
        }

	    public event EventHandler MapMoved;

        /// <summary>
        /// The event is invoked directly, so a subscriber must be attached before SetFilter is
        /// called.
        /// </summary>
        public void SetFilter(string filter)
        {
            this.EventFilterChanged(this, new FilterEventArgs(filter, FilterOrigin.MapService));
        }

        public void SetMapToCurrentLocation()
        {
        }
    }
}

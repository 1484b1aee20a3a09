/*
 * Declares the map contract. It takes the platform map view as an untyped object and reports the
 * user position, collected positions and map center. It receives stop, moving-bus and
 * general-object values, with a Refresh method for each icon set that returns a boolean task.
 * Paths can be drawn, overlaid, centered on or cleared by shape id, and the contract exposes a
 * filter plus filter-changed and map-moved events.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Business.Services.LocationService;
using Renbevio.Client.User;
using Renbevio.Common;
using TripPlanner;

namespace Renbevio.Business.Services
{
    public interface IMapService
    {
        void SetMapView(object mapView);
        void CleanCollectedPositions();
        List<User_Reported_Position> GetCollectedPos();
        User_Reported_Position GetUserPos();
        void SetMapToCurrentLocation();
        General_Position GetMapCenterPos();
        void SetBusValues(List<Near_By_Route_Stop> lstPos);
        void SetMovingBusesValues(List<Renbevio.Client.Transport.General_Arround_Object> lstBuses);
        void SetGeneralValues(List<General_Arround_Object> lstGeneral);
        /// <summary>
        /// Only the position list is required; stops, legs, color and shape id are optional.
        /// </summary>
        Task<bool> SetPath(List<Position> pos, List<Route_Stop> stopPos = null, IList<Legs> Legs = null, int? color = null, string shapeId = "");
        void ClearRoute(string shapeId = "");
        bool IsRouteDrawn(string id);
        Task<bool> RefreshMovingBuses();
        Task<bool> RefreshStopIcons();
        Task<bool> RefreshGeneralIcons();
        void SetFilter(string filter);
        void OverlayMaker(string title, bool withZoom);
        Task<bool> OverlayPath(List<Position> pos, int color);
        void CenterToObject(XYComponent pos);
        List<string> GetStopMarkerIds();
        event EventHandler<FilterEventArgs> EventFilterChanged;
        event EventHandler MapMoved;
    }
}

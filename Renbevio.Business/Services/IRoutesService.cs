/*
 * Declares a contract for routes, schedules and agencies around the user: getters return current
 * lists, request methods run asynchronously, and three events let listeners react to collection
 * changes and to schedule or around requests.
 */
using Renbevio.Client.Transport;
using Renbevio.Client.User;
using Renbevio.Common;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Renbevio.Business.Services
{
	public interface IRoutesService
	{
		List<Public_Transport_Near_By_Route> GetRoutesAround();
		Task<List<Pattern_Flat_Item>> GetFlattenRoutes();
		List<Renbevio.Client.User.General_Arround_Object> GetGeneralItems();

		event EventHandler<BoolEventArgs> ItemsAroundCollectionChanged;
		event EventHandler<ScheduleEventArgs> ScheduleRequested;
		event EventHandler AroundRequested;

		/// <summary>
		/// Every parameter is optional, so callers may pass any subset and the rest default to 0 or
		/// an empty string.
		/// </summary>
		Task RequestSchedule(int stopId = 0, string headsign = "", int routeId = 0, bool gotoSchedule = false);
		Task RequestAround();
		Task UpdateMapForAround();

		Task SelectRoute(Renbevio.Client.Transport.Public_Transport_Route route);
		/// <summary>
		/// Takes stop id, route id and headsign in the same order that GetStopAndSign returns them.
		/// </summary>
		void SetStopAndSign(int stopId, int routeId, string headsign);
		/// <summary>
		/// Returns the values in the order stop id, route id, headsign, which differs from the
		/// order taken by RequestSchedule.
		/// </summary>
		Tuple<int, int, string> GetStopAndSign();

		Task SelectAgencies(List<Agency> agencies);
		List<Agency> GetAgenciesAround();
		List<Agency> GetSelectedAgencies();

	}
}

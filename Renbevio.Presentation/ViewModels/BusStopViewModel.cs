/*
 * Builds a bus stop row from server data. It copies the stop's fields and picks its next departure
 * across all headsigns, using the real-time arrival when one is set and the scheduled time
 * otherwise.
 */
using System;
using System.Linq;
using Renbevio.Client.User;

namespace Renbevio.Presentation.ViewModels
{
	/// <summary>
	/// The next departure at a stop: the real-time arrival when the server has one, else the
	/// scheduled time.
	/// </summary>
	public class HourObject
	{
		public bool HasService { get; set; }

		public DateTime RealHour { get; set; }

		public bool isRealTime { get; set; }

		public string Img => isRealTime ? "realtime" : "schedule";
	}

	/// <summary>
	/// A stop of a route around the rider, with its next departure.
	/// </summary>
	public class BusStopViewModel
	{
		public BusStopViewModel(Near_By_Route_Stop stop, Public_Transport_Near_By_Route route)
		{
			Id = stop.Internal_Stop_ID;
			Num = stop.Stop_Code ?? string.Empty;
			Name = stop.Name;
			NumDistance = stop.Distance_From_Me;
			IsFavorite = stop.IS_Favorite;
			ShapeId = stop.Shape_ID;
			Hour1 = new HourObject();
			Hour1HeadSign = route.Sign ?? string.Empty;

			// Flattens every timing group's arrivals, keeps those at most a minute in the past and
			// takes the earliest; e.g. at 10:00 an arrival at 9:59:30 still counts, one at 9:58
			// does not. Null timing lists count as empty.
			var next = (stop.Stop_Timig ?? Enumerable.Empty<Stop_Timing_Data>())
				.SelectMany(t => (t.Timing ?? Enumerable.Empty<Stop_Timing_Data.Route_Stop_Arrival_Item>()).Select(a => new { t.Headsign, Arrival = a }))
				.Select(x => new { x.Headsign, x.Arrival, Hour = x.Arrival.Real_Time != default(DateTime) ? x.Arrival.Real_Time : x.Arrival.Schdule_Time })
				.Where(x => x.Hour >= DateTime.Now.AddMinutes(-1))
				.OrderBy(x => x.Hour)
				.FirstOrDefault();
			if (next != null)
			{
				// Without a departure, Hour1 keeps HasService false and the headsign stays the
				// route's sign.
				Hour1 = new HourObject { HasService = true, RealHour = next.Hour, isRealTime = next.Arrival.Real_Time != default(DateTime) };
				Hour1HeadSign = next.Headsign ?? Hour1HeadSign;
			}
		}

		public int Id { get; private set; }

		public string Num { get; private set; }

		public string Name { get; private set; }

		public double NumDistance { get; private set; }

		public HourObject Hour1 { get; private set; }

		public string Hour1HeadSign { get; private set; }

		public bool IsFavorite { get; private set; }

		public string ShapeId { get; private set; }
	}
}

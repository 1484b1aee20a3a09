/*
 * Holds the minimum time between location updates, which defaults to 5000 ms.
 */
using System;

namespace Renbevio.Droid.Services.LocationService
{
	public class LocationServiceSettings
	{
		public TimeSpan MinimumTimeBetweenUpdates { get; set; }

		/// <summary>
		/// Default settings constructor
		/// </summary>
		public LocationServiceSettings()
		{
			MinimumTimeBetweenUpdates = TimeSpan.FromMilliseconds(5000);
		}
	}
}

/*
 * Wraps one stored trip for the saved-trips list. The constructor deserializes the stored
 * itinerary JSON once, and the getters read the trip's start date and time and its first and last
 * place names from it. DeleteTrip removes the trip through the planner service and then raises
 * TripDeleted, which SavedTripsViewModel handles by reloading its list.
 */
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Presentation.Framework;
using TripPlanner;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Newtonsoft.Json;
using System;
using System.Windows.Input;

namespace Renbevio.Presentation.ViewModels
{
    public class SavedTripItemViewModel : BaseViewModel
    {
        private readonly IPlannerService _plannerService;

        public SavedTripItemViewModel(SavedTrip trip)
        {
            _plannerService = Mvx.Resolve<IPlannerService>();
            Itinerary = JsonConvert.DeserializeObject<Itineraries>(trip.Itinerary);
            SavedTripItem = trip;
        }
        public SavedTrip SavedTripItem { get; set; }
        public Itineraries Itinerary { get; set; }

        public string DateSaved
        {
            get
            {
                // Shows the itinerary's start date, formatted as day, abbreviated month and
                // two-digit year, not the moment the trip was saved.
                return Itinerary.startTime.Date.ToString("dd-MMM-yy");
            }
        }

        public string HourSaved
        {
            get
            {
                return Itinerary.startTime.ToString("h:mm tt");
            }
        }

        public string From
        {
            get
            {
                // From and To index the first and last legs, so both need an itinerary with at
                // least one leg.
                return Itinerary.legs[0].from.name;
            }
        }

        public string To
        {
            get
            {
                return Itinerary.legs[Itinerary.legs.Count -1].to.name;
            }
        }

        public ICommand DeleteTrip
        {
            get
            {
                // TripDeleted is raised only after the awaited delete completes, and it is not
                // raised if the delete throws.
                return new MvxCommand(async () =>
                {
                    await _plannerService.DeleteTrip(SavedTripItem);
                    this.OnTripDeleted(EventArgs.Empty);
                });
            }
        }

        public event EventHandler TripDeleted;
        protected virtual void OnTripDeleted(EventArgs e)
        {
            // Copies the delegate to a local variable so that an unsubscribe between the null
            // check and the call cannot produce a null invocation.
            EventHandler handler = this.TripDeleted;
            if (null != handler) 
                handler(this, e);
        }
    }
}

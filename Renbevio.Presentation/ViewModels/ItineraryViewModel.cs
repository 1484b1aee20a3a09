/*
 * Wraps one trip-planner itinerary for a results list. The fare, duration, waiting time and
 * walking distance are computed once in the constructor and stored in settable properties, which
 * the getters then format for display. Trans is the exception: it reads the itinerary's legs
 * directly on every get. ShowDetails serializes the itinerary to JSON and navigates to the trip
 * detail page with it.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Renbevio.Business.Services;
using Renbevio.Common.Utils;
using Renbevio.Presentation.Framework;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Newtonsoft.Json;
using TripPlanner;

namespace Renbevio.Presentation.ViewModels
{
    public class ItineraryViewModel : BaseViewModel
    {
        private readonly IMessageService _msgService;

        public ItineraryViewModel(Itineraries itinerary)
        {
            _msgService = Mvx.Resolve<IMessageService>();
            Itinerary = itinerary;
            if (Itinerary.fare != null)
            {
                // Takes the cents value of the fare entry whose key is 0. A null fare gives 0,
                // while First throws if the fare has no entry with key 0.
                Fare = Itinerary.fare.fare1
                    .First(f => f.key == 0)
                    .value.cents;
            }
            else
                Fare = 0;

            Duration = Itinerary.endTime - Itinerary.startTime;
            Waiting = TimeSpan.FromSeconds(Itinerary.waitingTime);
            Walking = ConvertDistance.MetersToMiles(Itinerary.walkDistance);
        }
        public string Cost
        {
            get
            {
                // Fare is in cents. 1250 gives dollar 12 and cents 50, shown as "$12.50", while
                // 1200 has no cents left over and shows as "$12".
                int dollar = this.Fare / 100;
                int cents = this.Fare % 100;
                if (cents > 0)
                    return string.Format("${0}.{1:D2}", dollar, cents);
                return string.Format("${0}", dollar);
            }
        }
        public string Time
        {
            get
            {
                // Only the Hours and Minutes parts are shown, so a trip of 1 h 5 min 40 s reads
                // "1h 5min" and the seconds are dropped.
                if (Duration.Hours > 0)
                    return string.Format("{0}h {1}min", Duration.Hours, Duration.Minutes);
                return string.Format("{0}min", Duration.Minutes);
            }
        }
        public string Arrival
        {
            get
            {
                return Itinerary.endTime.ToString("h:mm tt");
            }
        }
        public string Wait
        {
            get
            {
                // Shown in whole minutes.
                return Waiting.TotalMinutes.ToString("F0");
            }
        }
        public string Walk
        {
            get
            {
                return string.Format("{0} miles", Walking.ToString("F1"));
            }
        }
        public int Trans
        {
            get
            {
                // Counts the legs whose mode is not exactly "WALK" and subtracts one to get
                // transfers. For example, walk, bus, walk, bus gives 2 rides and so 1 transfer.
                return Itinerary.legs.Where(l => !l.mode.Equals("WALK")).Count() - 1;
            }
        }
        public TimeSpan Duration { get; set; }
        public TimeSpan Waiting { get; set; }
        public double Walking { get; set; }
        public int Fare { get; set; }
        public ICommand ShowDetails
        {
            get
            {
                // A new command is built on every get, and the itinerary is serialized only when
                // the command runs.
                return new MvxCommand(() =>
                    {
                        string itineraryJson = JsonConvert.SerializeObject(Itinerary);
                        // The JSON is passed under the name jsonObj, which matches the parameter
                        // name of TripDetailViewModel.Init.
                        ShowViewModel<TripDetailViewModel>(new { jsonObj = itineraryJson });
                    });
            }
        }

        public Itineraries Itinerary;
    }
}

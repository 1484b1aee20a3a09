/*
 * Lists saved trips. Initialize loads them from the planner service, wraps each one in a
 * SavedTripItemViewModel, and reloads the whole list whenever one of them raises TripDeleted.
 * ToDetails passes a trip's stored JSON to the trip detail page, with a flag saying it came from a
 * saved trip.
 */
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Renbevio.Presentation.ViewModels
{
    public class SavedTripsViewModel : BaseViewModel
    {
        public ObservableCollection<SavedTripItemViewModel> Items{ get; set; }
        private readonly IPlannerService _plannerService;

        public SavedTripsViewModel(IPlannerService plannerService)
        {
            _plannerService = plannerService;
            Items = new ObservableCollection<SavedTripItemViewModel>();
            // Initialize is async void, so the constructor returns before the trips arrive; Items
            // is replaced once loading finishes.
            Initialize();
        }

        private async void Initialize()
        {
            // Each load creates a fresh collection and announces it only once, with the
            // RaisePropertyChanged at the end, so views pick up the result by rebinding Items.
            Items = new ObservableCollection<SavedTripItemViewModel>();
            var trips = await _plannerService.GetSavedTrips();

            foreach (SavedTrip st in trips)
            {
                SavedTripItemViewModel vm = new SavedTripItemViewModel(st);
                vm.TripDeleted += (object sender, EventArgs e) => Initialize();
                Items.Add(vm);
            }

            RaisePropertyChanged(() => Items);
        }

        public ICommand ToDetails
        {
            get
            {
                return GetCommand<SavedTripItemViewModel>((item) =>
                    {
                        string itineraryJson = item.SavedTripItem.Itinerary;
                        // The stored JSON string is forwarded as it is, without re-serializing the
                        // item's deserialized Itinerary.
                        ShowViewModel<TripDetailViewModel>(new { jsonObj = itineraryJson, fromSave = true });
                    });
            }
        }
    
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
	/// <summary>
	/// The schedule tab: every route of the selected agencies, one row each.
	/// </summary>
	public class ScheduleViewModel : BaseViewModel
	{
		private readonly IRoutesService _routesService;

		public ScheduleViewModel(IRoutesService routesService)
		{
			_routesService = routesService;
			_routesService.ScheduleRequested += async (object sender, ScheduleEventArgs e) => await OnScheduleRequested(e);
		}

		public List<ScheduleItemViewModel> AllItems { get; private set; } = new List<ScheduleItemViewModel>();

		public bool IsLoading
		{
			get { return GetValue(false); }
			set { SetValue(value); }
		}

		/// <summary>
		/// A tapped row opens its schedule at its current stop.
		/// </summary>
		public ICommand OpenDetails => this.GetCommand<ScheduleItemViewModel>(async item => await item.OpenDetails());

		/// <summary>
		/// The first load also opens the route that a request kept before this tab existed.
		/// </summary>
		public async Task LoadFirstData()
		{
			await LoadItems();
			var request = _routesService.GetStopAndSign();
			if (request.Item2 != 0)
				await OpenRoute(request.Item1, request.Item2, request.Item3);
		}

		/// <summary>
		/// An open row is closed; a request without a route loads the rows again for the selected
		/// agencies, one with a route opens that route's row at the stop.
		/// </summary>
		private async Task OnScheduleRequested(ScheduleEventArgs e)
		{
			var open = AllItems.Find(i => i.ShowDetails);
			if (open != null)
			{
				open.CleanData();
				open.RaisePropertyChanged(() => open.ShowDetails);
			}
			if (e.RouteId == 0)
				await LoadItems();
			else
				await OpenRoute(e.StopId, e.RouteId, e.Headsign);
		}

		private async Task OpenRoute(int stopId, int routeId, string headsign)
		{
			var item = AllItems.Find(i => i.Id == routeId && i.Sign == headsign);
			if (item == null)
				return;
			item.SetCurrentStopId(stopId);
			await item.OpenDetails();
		}

		private async Task LoadItems()
		{
			IsLoading = true;
			try
			{
				var routes = await _routesService.GetFlattenRoutes();
				AllItems = (routes ?? new List<Renbevio.Client.Transport.Pattern_Flat_Item>()).Select(r => new ScheduleItemViewModel(r)).ToList();
				RaisePropertyChanged(() => AllItems);
			}
			finally
			{
				IsLoading = false;
			}
		}
	}
}

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Renbevio.Business.Services;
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

		public async Task LoadFirstData()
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

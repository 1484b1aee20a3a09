/*
 * Home page view model that adds a text filter on top of the inherited ticker banner. The
 * constructor observes changes to Filter, with a 200 ms timespan handed to the observable helper,
 * and delivers each value on the synchronization context that was current when the view model was
 * built. Each value is passed to the favorite service, and the subscription is added to
 * Subscriptions so it is disposed along with them.
 */
using System;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Renbevio.Presentation.Framework;

using System.Reactive.Linq;
using System.Threading;
using Renbevio.Presentation.Extentions;

namespace Renbevio.Presentation.ViewModels
{
	public class HomeViewModel : PageTickerViewModel
	{
		#region Bindable properties

        public string Filter
        {
            get { return this.GetValue<string>(null); }
            set { this.SetValue(value); }
        }

		#endregion

        private readonly IFavoriteService _favoriteService;

        public HomeViewModel(ITickerService tickersService, IFavoriteService favoriteService, ILanguageService languageService, IEnvironmentService environmentService)
            : base(tickersService, environmentService, languageService)
        {
            _favoriteService = favoriteService;

            // SynchronizationContext.Current is read once, here in the constructor, so the queries
            // are handled on the context of the thread that built this view model.
            ObservableProperty.Create(this, x => x.Filter, TimeSpan.FromMilliseconds(200))
				              .ObserveOn(SynchronizationContext.Current)
				              .Subscribe((string query) =>
				              {
                                  // Every value is tagged with FilterOrigin.Filter, and null or
                                  // empty queries are passed on too, because nothing here checks
                                  // them.
                                  _favoriteService.SetFilter(query, FilterOrigin.Filter);
			                   })
				              .DisposeWith(Subscriptions);
        }
	}
}

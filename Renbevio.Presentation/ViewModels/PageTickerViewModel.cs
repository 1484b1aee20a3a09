/*
 * Base class for pages with a ticker banner. It rebuilds Tickers once at construction and again
 * each time the ticker service raises TickersCollectionChanged. Each rebuild produces one of three
 * results: a single "no connection" placeholder, a single "server" placeholder when the update
 * failed or returned null, or one item per server ticker. The new list is assembled first and then
 * swapped into the bound collection on the main thread.
 */
using System.Collections.Generic;
using Renbevio.Business.Custom;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
	public abstract class PageTickerViewModel : PageViewModel
	{
		#region Properties

		public ObservableCollectionEx<TickerViewModel> Tickers { get; set; }

		public int TickerIndex
		{
			get { return GetValue(0); }
			set { SetValue(value); }
		}

		#endregion

		#region Members

		private readonly ITickerService _tickersService;
		private readonly ILanguageService _languageService;
		private readonly IEnvironmentService _environmentService;

		#endregion

		protected PageTickerViewModel(ITickerService tickersService, IEnvironmentService environmentService, ILanguageService languageService)
		{
			_tickersService = tickersService;
			_languageService = languageService;
			_environmentService = environmentService;

			// The handler is subscribed before the first manual rebuild, so updates raised from
			// this point on are not lost.
			_tickersService.TickersCollectionChanged += TickersCollectionChanged;

			Tickers = new ObservableCollectionEx<TickerViewModel>();
			// Runs the first build as if a successful update had arrived, so the network and null
			// checks still decide what is shown.
			TickersCollectionChanged(null, new BoolEventArgs(true));
		}

		private void TickersCollectionChanged(object sender, BoolEventArgs e)
		{
            var tmpTickers = new List<TickerViewModel>();
            List<Client.User.Msg_Ticker> serverTickers = _tickersService.GetTickers();
			// Network state is checked first, so with no connection the "no_connection"
			// placeholder wins even when the service returned tickers.
			if (!_environmentService.HasNetwork())
            {
				tmpTickers.Add(new TickerViewModel { Id = "-99999", Description = _languageService.GetString("no_connection") });
			}
            else if (!e.IsSuccess || serverTickers == null)
            {
                tmpTickers.Add(new TickerViewModel { Id = "-88888", Description = _languageService.GetString("server_hs") });
            }
            else
            {
                foreach (Client.User.Msg_Ticker t in serverTickers)
				{
                    tmpTickers.Add(new TickerViewModel { Id = t.Ticker_ID.ToString(), Description = t.Ticker_Text, Adress=t.Ticker_Url, HexaColor = t.Ticker_Color });
				}

				// A successful but empty server list shows the "loading_data" placeholder with Id
				// "0" instead of leaving the banner empty.
				if (tmpTickers.Count == 0)
                    tmpTickers.Add(new TickerViewModel { Id = "0", Description = _languageService.GetString("loading_data") });
			}

            // Only the swap into Tickers runs on the main thread, and the temporary list is
            // already complete when it does.
            InvokeOnMainThread(() =>{
					Tickers.RecreateCollection(tmpTickers);
				}
			);
			RaisePropertyChanged(() => Tickers);
		}
	}
}

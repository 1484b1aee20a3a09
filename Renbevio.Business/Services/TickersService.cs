/*
 * Holds the latest ticker messages from the user service and passes its update notice on to
 * subscribers. The list starts empty and is replaced on each TickersUpdated rather than merged.
 */
using System;
using System.Collections.Generic;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Client.User;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace Renbevio.Business.Services
{
    public class TickersService : MvxMainThreadDispatchingObject, ITickerService
    {
        public List<Msg_Ticker> Tickers;

        public event EventHandler<BoolEventArgs> TickersCollectionChanged;

        private IUserService _userService;

        public TickersService()
        {
            Tickers = new List<Msg_Ticker>();
            _userService = Mvx.Resolve<IUserService>();
            _userService.TickersUpdated += (sender, e) =>
            {
                Tickers = _userService.GetTickers();
                // The original sender and event args are passed on unchanged, so a failed update
                // is forwarded too.
                TickersCollectionChanged?.Invoke(sender, e);
            };
        }

        public List<Msg_Ticker> GetTickers()
        {
            return Tickers;
        }
    }
}

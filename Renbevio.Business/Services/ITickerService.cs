/*
 * Exposes ticker messages, and an event with BoolEventArgs raised for changes to that collection.
 */
using Renbevio.Client.User;
using Renbevio.Common;
using System;
using System.Collections.Generic;

namespace Renbevio.Business.Services
{
    public interface ITickerService
    {
		List<Msg_Ticker> GetTickers();

        event EventHandler<BoolEventArgs> TickersCollectionChanged;

    }
}

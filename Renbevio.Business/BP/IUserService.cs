/*
 * Declares the user-side contract: an asynchronously fetched byte identifier; tickers, nearby
 * routes and general objects, each with its own update event; control of positioning, including a
 * fake GPS switch; favorite toggling; the base URL; and client timings.
 */
using System.Collections.Generic;
using Renbevio.Client.User;
using Renbevio.Common;
using System.Threading.Tasks;

namespace Renbevio.Business.BP
{
	public interface IUserService
	{
		Task<byte[]> GetSecurityId();
		List<Msg_Ticker> GetTickers();
		List<Public_Transport_Near_By_Route> GetRoutes();
		List<General_Arround_Object> GetGeneralObjects();
		event System.EventHandler<BoolEventArgs> ObjectsUpdated;
		event System.EventHandler<BoolEventArgs> TickersUpdated;
		event System.EventHandler<BoolEventArgs> GeneralItemsUpdated;
		bool IsFakeGPS();
		Task SetUserPosition();
		void StartPositioning();
		void StopPositioning();
		void SetFakeGPS(bool isFake);
		User_Reported_Position GetCurrentPos();
		string GetBaseUrl();
		void SubscribeToMapMoving();
		Task<bool> ToggleFavorite(Favorite_Item fav, bool toAdd);
		int GetClientTimings();
	}
}

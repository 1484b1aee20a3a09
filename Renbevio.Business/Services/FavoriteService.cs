/*
 * Stores favourites in a local SQLite table and relays filter and favourite-toggle notices to
 * subscribers. CheckTable must run before any data method, because it resolves the connection they
 * all share and creates the table. Adds and deletes first check by identifier, so a duplicate is
 * not inserted and a missing item is not deleted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Sqlite;
using Renbevio.Business.BP;
using Renbevio.Business.Services.LocationService;
using Renbevio.Common;
using Renbevio.Common.Utils;
using MvvmCross.Platform;

namespace Renbevio.Business.Services
{
    public class FavoriteService : IFavoriteService
    {
        public event EventHandler<FilterEventArgs> FilterChanged;
        public event EventHandler FavoriteToggled;

        ISQLiteAsyncConnection _cnx;
        string _filter;

        public FavoriteService()
        {
           
        }

        public async Task CheckTable()
        {
            _cnx = Mvx.Resolve<ISQLiteAsyncConnection>();
            await _cnx.CreateTable<Favorites>();
        }

        public async Task AddFavorites(Favorites f)
        {
            // A duplicate identifier skips the insert quietly, with no error or return value to
            // show it.
            if (!await IsFavorite(f.Identifier))
                await _cnx.Insert(f);
        }

        public async Task<List<Favorites>> GetFavorites(FavoritesType type)
        {
            // Comparing FavType makes each list hold a single kind of favourite.
            return await _cnx.GetTable<Favorites>().Where(x => x.FavType.Equals(type)).ToListAsync();
        }

        public async Task DeleteFavorite(Favorites f)
        {
            if (await IsFavorite(f.Identifier))
                await _cnx.Delete(f);
        }

        public async Task<bool> IsFavorite(string identifier)
        {
            // A match is by identifier only, so the type plays no part in the check that add and
            // delete rely on.
            return await _cnx.GetTable<Favorites>().Where(x => x.Identifier == identifier).CountAsync() > 0;
        }

        /// <summary>
        /// A null filter keeps the previous value and re-raises it.
        /// </summary>
        public void SetFilter(string filter, FilterOrigin origin = FilterOrigin.General)
        {
            if (filter != null)
                _filter = filter;
            FilterChanged?.Invoke(this, new FilterEventArgs(_filter, origin));
        }

        public void ToggleFavorite()
        {
            // The event carries no data, so listeners have to read whatever state they need
            // themselves.
            FavoriteToggled?.Invoke(this, new EventArgs());
        }
    }
}

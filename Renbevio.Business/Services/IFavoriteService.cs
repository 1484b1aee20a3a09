/*
 * Declares favorites storage behind a table check, covering add, list by type, delete and lookup
 * by name, plus events for filter changes and favorite toggles; a filter's origin defaults to
 * AroundMe.
 */
using System;
using System.Collections.Generic;
using Renbevio.Common;
using System.Threading.Tasks;

namespace Renbevio.Business.Services
{
	public interface IFavoriteService
	{
		Task CheckTable();
		Task AddFavorites(Favorites f);
		Task<List<Favorites>> GetFavorites(FavoritesType type);
		Task DeleteFavorite(Favorites f);
		Task<bool> IsFavorite(string name);
        event EventHandler<FilterEventArgs> FilterChanged;
        void SetFilter(string filter, FilterOrigin origin = FilterOrigin.AroundMe);
        event EventHandler FavoriteToggled;
        void ToggleFavorite();
    }
}

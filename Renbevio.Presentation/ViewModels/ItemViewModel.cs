/*
 * Keeps a favorite flag for an item and gives the image name to show for it, picked from IsFavImg
 * or IsNotFavImg. Setting Favorite raises a change for FavImg only. SetFavorites then adds or
 * deletes the given record through the favorite service, depending on the flag, and raises the
 * Favorite change afterward.
 */
using System;
using System.Threading.Tasks;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
    public class ItemViewModel : BaseViewModel
    {
        private readonly IFavoriteService _favService;

        public ItemViewModel(IFavoriteService favService)
        {
            _favService = favService;
        }

        private bool _favorite;
        public bool Favorite
        {
            get { return _favorite; }
            set
            {
                _favorite = value; 
                RaisePropertyChanged(() => FavImg);
            } 
        }

        public string IsFavImg { get; set; }

        public string IsNotFavImg { get; set; }

        /// <summary>
        /// Computed on each read, so it follows the flag and whichever of the two names are set at
        /// that moment.
        /// </summary>
        public string FavImg { get { return Favorite ? IsFavImg : IsNotFavImg; } }

        public async Task SetFavorites(Favorites fav)
        {
            if (Favorite)
                await _favService.AddFavorites(fav);
            else
                await _favService.DeleteFavorite(fav);

            RaisePropertyChanged(() => Favorite);
        }
    }
}

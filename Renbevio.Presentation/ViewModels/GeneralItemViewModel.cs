/*
 * Wraps one general nearby object as a list item. The constructor resolves the map, user and image
 * services from the container. It then copies the object's fields into the shared item properties
 * and keeps the object itself, because distance and position are read from it live. The toggle
 * command flips ShowDetails and raises its change. The navigate command centres the map on the
 * object's latitude and longitude.
 */
using System.Windows.Input;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Client.User;
using Renbevio.Common;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;

namespace Renbevio.Presentation.ViewModels
{
	public class GeneralItemViewModel : TransportIemViewModel
	{
		#region private variables

		private IMapService _mapService;
		private IUserService _userService;
		private IImageManager _imageManager;
		private readonly General_Arround_Object _generalObject;

		#endregion

		#region C'tor

		/// <summary>
		/// Initialize runs first so the services exist before anything else. _generalObject is
		/// assigned last, after SetItem has already read the same argument.
		/// </summary>
		public GeneralItemViewModel(General_Arround_Object generalItem)
		{
			Initialize();
			SetItem(generalItem);
			_generalObject = generalItem;
		}

		#endregion



		#region set item

		private void Initialize()
		{
			_mapService = Mvx.Resolve<IMapService>();
			_userService = Mvx.Resolve<IUserService>();
			_imageManager = Mvx.Resolve<IImageManager>();
		}

		private void SetItem(General_Arround_Object item)
		{
			ItemType = ItemType.General;
			Id = item.Item_ID;
			Name = item.Name;
			Details = item.Description;
			// Price holds the object's Info text, not a number.
			Price = item.Info;
			ShowDetails = false;
			ObjectType = item.Item_Type;
			AgencyId = item.Internal_Agency_ID;
		}

		#endregion

		#region Public properties

		#region properties

		/// <summary>
		/// The lower-cased name of the ObjectType enum value.
		/// </summary>
		public string TypeName => ObjectType.ToString().ToLower();

		public override string Title => Name;

		public override double Distance => _generalObject.Distance_From_Me;


		public General_Arround_Object.Item_Types ObjectType { get; set; }

		public string Name { get; set; }

		public string Infos { get; set; }

		public string Details { get; set; }

		public string Price { get; set; }

		public string ImageURL { get; set; }

		public string ImageSrc { get; set; }

		public string QRUrl { get; set; }

		/// <summary>
		/// Each read of the property builds a new command instance.
		/// </summary>
		public override ICommand ToggleDetails => new MvxCommand(() =>
		{
			ShowDetails = !ShowDetails;
			RaisePropertyChanged(() => ShowDetails);
		});

		#endregion

		#region Detail commands

		public ICommand Navigate => new MvxCommand(() =>
		{
			// The position is wrapped as an XYComponent, the same point type the map service takes
			// elsewhere.
			var obj = new XYComponent(_generalObject.Position.Lat, _generalObject.Position.Lon);
			_mapService.CenterToObject(obj);
		});

		#endregion

		#endregion
	}
}

/*
 * Presents one nearby transit route in a list. The constructor copies the route's identity and
 * color into bindable properties and wraps each nearby stop in a BusStopViewModel, sorted by
 * distance from the user. Most summary properties (wait time, real-time icon and text, headsign,
 * distance, shape) read the next departure of the first, closest stop, so they need at least one
 * stop to be present. Toggling details fills or clears DisplayStops and records an analytics
 * event, and a second command speaks the next departure aloud.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform.UI;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Renbevio.Common;
using Renbevio.Common.Utils;
using Renbevio.Business.Services;
using Renbevio.Client.User;
using Renbevio.Business.Analytics;

namespace Renbevio.Presentation.ViewModels
{
	public class RouteItemViewModel : TransportIemViewModel
	{
		private IImageManager _imageManager;
		private ITextToSpeechService _ttsService;
		private ILanguageService _languageService;
        private IAnalyticsService _analyticsService;
		private string _logoURL;

        public List<BusStopViewModel> LstStops { get; set; }

        public List<BusStopViewModel> DisplayStops { get; set; }

        public ICommand ToDetails { get; set; }

		#region init
		public Public_Transport_Near_By_Route Route { get; set; }
        public RouteItemViewModel(Public_Transport_Near_By_Route r)
		{
			// InitRoute must run first: it sets Route, which every BusStopViewModel below
			// receives, and it resolves the services that the getters use.
			InitRoute(r);
			ItemType = ItemType.Route;
            LstStops = new List<BusStopViewModel>();
            // Sorting by Distance_From_Me makes LstStops.First() the closest stop, which the
            // summary getters rely on.
            foreach (var s in r.Stops_Arround.OrderBy(x => x.Distance_From_Me))
            {
                LstStops.Add(new BusStopViewModel(s, Route));
            }
		}
        	
        private void InitRoute(Public_Transport_Near_By_Route r)
        {
            InitServices();
            Route = r;

            Destination = r.Sign;
            Num = r.Line;
            Id = r.Internal_Route_ID;
            Direction = r.Direction;
            AgencyId = r.Agency_ID;
            RouteType = r.Route_Type;
            LineColor = ConvertColor.HexToMvxColor(r.Route_Color);

            // Raises a change notification for every property, so that bindings pick up all the
            // values copied above.
            this.RaiseAllPropertiesChanged();
        }
        #endregion

        #region Methods

        public void LoadItems()
        {
            // Builds a new list sorted by NumDistance each time details open; LstStops itself
            // keeps its original order.
            DisplayStops = LstStops.OrderBy(arg => arg.NumDistance).ToList();
        }

        private void UnloadItems()
        {
            DisplayStops = null;
        }

        private void InitServices()
        {
            _imageManager = Mvx.Resolve<IImageManager>();
            _ttsService = Mvx.Resolve<ITextToSpeechService>();
            _languageService = Mvx.Resolve<ILanguageService>();
            _analyticsService = Mvx.Resolve<IAnalyticsService>();
        }
		#endregion

		#region Properties

		public string TypeName
		{
			get { return this.RouteType.ToString().ToLower(); }
		}

		public string Destination { get; set; }

        public string Num{ get; set; }

		public string LogoURL
		{
			get
			{
				// The URL is cached after the first lookup. An empty result is not cached, so the
				// image manager is asked again on the next read.
				if (string.IsNullOrEmpty(_logoURL))
				{
					_logoURL = _imageManager.GetImageUrlForLogo(AgencyId);
				}
				return _logoURL;
			}
		}

		public string Name { get; set; }

		public string Direction { get; set; }

        public string WaitingNext 
        { 
            get 
            {
                // Reads Hour1 of the closest stop; First throws if the route has no stops.
                HourObject nextBus = LstStops.First().Hour1;
                if (!nextBus.HasService) 
                    return _languageService.GetString("service_ended");
                // Adds 30 seconds and then drops the fraction, so minutes round to the nearest
                // instead of down, e.g. 4 min 20 s gives 4.8 then "4".
                double mins = (nextBus.RealHour - System.DateTime.Now).Add(new System.TimeSpan(0,0,30)).TotalMinutes;
                // Because 30 seconds were added above, a bus due in under 30 seconds, or already
                // gone, reads "1". Anything more than 59.5 minutes away reads "+1h".
                if(mins < 1)
                    return "1";
                if (mins > 60)
                    return "+1h";
                return System.Math.Floor(mins).ToString("F0"); 
            } 
        }

		public string RealTimeIcon 
        {
            get
            {
                return LstStops.First().Hour1.Img;
            }
        }

		public string RealTimeText 
        { 
            get 
            {
                BusStopViewModel stop = LstStops.First();
                // The no-service check comes first, so a stop without service shows no text at all
                // instead of a real-time on or off label.
                if (!stop.Hour1.HasService) 
                    return string.Empty;
                if (!stop.Hour1.isRealTime)
                    return _languageService.GetString("real_time_off");
                return _languageService.GetString("real_time_on");
            } 
        }

		public string Headsign 
        { 
            get 
            {
                return LstStops.First().Hour1HeadSign;
            } 
        }

		public override string Title
		{
			get
			{
				return Destination;
			}
		}

		public override double Distance 
        { 
            get 
            { 
				return LstStops.First().NumDistance;
            } 
        }

        public override string ShapeId
        {
            get
            {
                return LstStops.First().ShapeId;
            }
        }

        public string StopName { get; }
        
		public MvxColor LineColor { get; private set; }

        public Public_Transport_Route.Ravaliable_Route_Types RouteType { get; set; }
		#endregion

		#region Navigation

        /// <summary>
        /// A new command is built on each get. Both notifications are raised after DisplayStops has
        /// been filled or cleared, so the view sees the list and the flag change together.
        /// </summary>
        public override ICommand ToggleDetails
        {
            get
            {
                return new MvxCommand(() => {
                    ShowDetails = !ShowDetails;
                    if (ShowDetails)
                    {
                        LoadItems();
                        // The analytics label is the line number and the headsign joined by a
                        // space.
                        _analyticsService.TrackEvent("Select Item", "Route", Num + " " + Headsign);
                    }
                    else{
                        UnloadItems();
                    }
                    RaisePropertyChanged(() => DisplayStops);
                    RaisePropertyChanged(() => ShowDetails);
                }, () => true);
            }
        }

        public ICommand SayMyNameBitch
        {
            get
            {
                return GetCommand(() => 
                    {
                        // These are the raw minutes, without the 30-second rounding that
                        // WaitingNext applies, and they are used only to choose which phrase to
                        // speak.
                        double mins = (LstStops.First().Hour1.RealHour - System.DateTime.Now).TotalMinutes;
                        // Formats with the line number, destination and WaitingNext text as
                        // arguments 0 to 2. When the wait is over 60 minutes, the hour-wait phrase
                        // replaces this one and receives only the first two arguments.
                        string str = string.Format(_languageService.GetString("tts_next_bus"), Num, Destination, WaitingNext);
                        if(mins > 60){
                            str = string.Format(_languageService.GetString("tts_wait_hour"), Num, Destination);
                        }
                        // The phrase is lowercased only for speaking; the analytics event receives
                        // the text in its original case.
                        _ttsService.Speak(str.ToLower());
                        _analyticsService.TrackEvent("Voice", "Text to Speach", str);
					});
            }
        }

		#endregion
	}
}

/*
 * Presents one step of a trip itinerary and, when its leg has walking steps, a nested list of
 * WalkStepItem rows. The constructor resolves the language, map and message services and builds
 * Steps from the leg's steps when present. It picks white for walking and another fixed colour for
 * other transport. Toggling details flips ShowDetails, recomputes CanExpand and the row height,
 * and notifies the message service that a row changed. Each WalkStepItem turns one step into
 * localized direction text and can centre the map on that step.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Renbevio.Business.Analytics;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Common;
using Renbevio.Common.Utils;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.UI;
using TripPlanner;

namespace Renbevio.Presentation.ViewModels
{
	public class TripDetailItemViewModel : BaseViewModel
	{
		#region C'tor

		public TripDetailItemViewModel(string hour, string stepInfos, string transitName, TransportType tt, TripDetailStep line, Legs leg = null)
		{
			_languageService = Mvx.Resolve<ILanguageService>();
			_mapService = Mvx.Resolve<IMapService>();
			_messageService = Mvx.Resolve<IMessageService>();

			Hour = hour;
			StepInfos = stepInfos;
			TransitName = transitName;
			TransitType = tt;
			Line = line;
			Leg = leg;

			// Without a leg or its steps, Steps stays null; CanExpand and the row height both
			// treat that as having no steps.
			if (leg != null && leg.steps != null)
			{
				Steps = leg.steps.Select(s => new WalkStepItem(s, Line, _languageService, _mapService)).ToList();
			}

			if (TransitType.Equals(TransportType.Walk))
			{
				Color = new MvxColor(255, 255, 255, 255);
			}
			else
			{
				Color = new MvxColor(0, 130, 169, 255);
			}
		}

		#endregion

		#region Properties
		private readonly ILanguageService _languageService;
		private readonly IMapService _mapService;
		private readonly IMessageService _messageService;
		public List<WalkStepItem> Steps { get; private set; }

		public Legs Leg { get; private set; }

		public string Hour { get; set; }

		public string StepInfos { get; set; }

		public string TransitName { get; set; }

		public TransportType TransitType { get; set; }

		public TripDetailStep Line { get; set; }

		public MvxColor Color { get; set; }

		public bool ShowDetails { get; set; }

		public ExpandingSteps CanExpand
		{
			get
			{
				// NoSteps wins over ShowDetails, so an item without steps reports NoSteps even
				// while toggled on.
				if (Steps == null || Steps.Count < 1)
				{
					return ExpandingSteps.NoSteps;
				}
				return ShowDetails ? ExpandingSteps.Expanded : ExpandingSteps.Collapsed;
			}
		}

		#endregion

		#region Commands

		public ICommand ToggleDetails => this.GetCommand(() =>
		{
			ShowDetails = !ShowDetails;
			RaisePropertyChanged(() => ShowDetails);
			RaisePropertyChanged(() => CanExpand);
			// The expanded height is 40 per step, e.g. 3 steps give 120; Steps is null when the
			// leg had none, which gives 0.
			if (Line == TripDetailStep.Walk || Line == TripDetailStep.Transit)
			{
				RowHight = ShowDetails ? ((Steps?.Count ?? 0) * 40) : 0;
			}
			else
			{
				// Lines other than Walk and Transit get a fixed 30, whatever ShowDetails is.
				RowHight = 30f;
			}
			RaisePropertyChanged(() => RowHight);
			_messageService.NotifyRowCellChange();
		},
        	() => true, nameof(ToggleDetails));

		#endregion

		#region Row heigth

		public float RowHight { get; set; }

		#endregion

		#region Sub Models

		public class WalkStepItem : BaseViewModel
		{
			#region Private Variables

			private readonly Steps _step;
			private readonly ILanguageService _languageService;
			private readonly IMapService _mapService;

			#endregion

			#region C'tor

			public WalkStepItem(Steps step, TripDetailStep line, ILanguageService languageService, IMapService mapService)
			{
				_step = step;
				_languageService = languageService;
				_mapService = mapService;
				Line = line;
			}

			#endregion

			#region Properties

			public string Direction
			{
				get
				{
					// The numeric relativeDirection is cast to the relativeDirection enum, and its
					// lower-cased name serves as the language key. The only exception is
					// "continue", which uses the trip_continue key instead.
					var direction = ((relativeDirection)_step.relativeDirection).ToString().ToLower();
					if (direction == "continue")
					{
						return _languageService.GetString("trip_continue");
					}
					return _languageService.GetString(direction);
				}
			}

			public string Street => _step.streetName;

			/// <summary>
			/// Metres are converted to miles and shown with one decimal; for example, 1.26 miles
			/// shows as "1.3 miles".
			/// </summary>
			public string Distance => ConvertDistance.MetersToMiles(_step.distance).ToString("F1") + " miles";

			public TripDetailStep Line { get; private set; }

			public string Infos
			{
				get
				{
					// Continue steps use the "direction" format with direction, street and
					// distance. All other steps use "direction2" with direction and street only.
					if (((relativeDirection)_step.relativeDirection).ToString().ToLower() == "continue")
					{
						return string.Format(_languageService.GetString("direction"), Direction, Street, Distance);
					}
					return string.Format(_languageService.GetString("direction2"), Direction, Street);
				}
			}

			#endregion

			#region Commands

			public ICommand Zoom => new MvxCommand(() =>
			{
				// The step's latField and lonField form the point the map is centred on.
				var point = new XYComponent(_step.latField, _step.lonField);
				_mapService.CenterToObject(point);
			}, () => true);

			#endregion
		}

		#endregion
	}
}

/*
 * Groups a stop's scheduled times by hour for display. The constructor sorts the times and splits
 * them into runs that share the same Hour. It keys each run by its first time in ScheduleList,
 * then wraps every entry in a StopHoursModel. That model holds a 12-hour label, the AM/PM
 * designator and the run's times as "h:mm" strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Renbevio.Business.BP;
using Renbevio.Client.Transport;
using Renbevio.Common.Infrastructure;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;

namespace Renbevio.Presentation.ViewModels
{
	public class StopScheduleViewModel : BaseViewModel
	{
		public Dictionary<DateTime, List<DateTime>> ScheduleList { get; set; }

		public ObservableCollection<StopHoursModel> LstStopHours { get; set; }

		public class StopHoursModel : BaseViewModel
		{

			#region Properties

			public StopHoursModel(KeyValuePair<DateTime, List<DateTime>> y)
			{
				// "hh" is the 12-hour hour with a leading zero and "tt" is the culture's AM/PM
				// designator. For example, 14:05 gives "02" and the PM designator.
				Hour = y.Key.ToString("hh");
				tt = y.Key.ToString("tt");
				Hours = y.Value.Select(d => d.ToString("h:mm")).ToList();
			}

			public string Hour { get; set; }

			public List<string> Hours { get; set; }

			public string tt { get; set; }

			#endregion

		}

		public StopScheduleViewModel(Route_Pattern_Details.Route_Pattern_Stop stop)
		{
			ScheduleList = new Dictionary<DateTime, List<DateTime>>();
			LstStopHours = new ObservableCollection<StopHoursModel>();
			Number = stop.Stop_Code;
			Name = stop.Name;
			Stop = stop;

			DateTime firstOne;
			// First throws when Schedule_Time is empty, so a stop needs at least one time.
			firstOne = stop.Schedule_Time
			   .OrderBy(x => x).First();

			List<DateTime> tmpList = new List<DateTime>();
			foreach (DateTime t in stop.Schedule_Time.OrderBy(x => x))
			{
				// Only the Hour part is compared. Sorted times 08:10, 08:40 and 09:05 give the
				// runs {08:10, 08:40} and {09:05}.
				if (t.Hour != firstOne.Hour)
				{
					if (!ScheduleList.ContainsKey(firstOne))
					{
						ScheduleList.Add(firstOne, tmpList);
					}

					tmpList = new List<DateTime>();
					firstOne = t;
				}
				tmpList.Add(t);
			}

			// The loop stores a run only when the next hour begins, so the last run is stored
			// here.
			if (!ScheduleList.ContainsKey(firstOne))
			{
				ScheduleList.Add(firstOne, tmpList);
			}
			foreach (var item in ScheduleList)
			{
				LstStopHours.Add(new StopHoursModel(item));
			}


		}

		#region Properties

		public string Number { get; set; }

		public string Name { get; set; }

		public Route_Stop Stop { get; set; }

		#endregion

		#region Commands

		public ICommand ShowAllStops { get; set; }

		#endregion
	}
}

/*
 * Event payloads that each carry one outcome: a success flag, a filter text, or the stop, headsign
 * and route that pick out a schedule, plus whether to open it. Every value is set only in its
 * constructor, and the classes give no way to change it afterwards.
 */
namespace Renbevio.Common
{
    using System;

    public class BoolEventArgs : EventArgs
    {
        public BoolEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; private set; }
    }

    public class FilterEventArgs : EventArgs
    {
        public FilterEventArgs(string filter, FilterOrigin origin)
        {
            Filter = filter;
        }

        public string Filter { get; private set; }
    }

    public class ScheduleEventArgs : EventArgs
    {
        public ScheduleEventArgs(int stopId, string headsign, int routeId, bool gotoSchedule)
        {
            StopId = stopId;
            Headsign = headsign;
            RouteId = routeId;
            GotoSchedule = gotoSchedule;
        }

        public int StopId { get; private set; }

        public string Headsign { get; private set; }

        public int RouteId { get; private set; }

        public bool GotoSchedule { get; private set; }
    }
}

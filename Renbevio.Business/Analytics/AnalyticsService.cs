// Stands in for the analytics tracker (an outside service): it records the views and events
// that the app reports, and sends nothing.
using System;
using System.Collections.Generic;

namespace Renbevio.Business.Analytics
{
    public class AnalyticsService : AbstractAnalyticsService
    {
        public List<string> Views { get; } = new List<string>();

        public List<Tuple<string, string, string>> Events { get; } = new List<Tuple<string, string, string>>();

        public override void TrackView(string viewName)
        {
            Views.Add(viewName);
        }

        public override void TrackEvent(string category, string action, string label)
        {
            Events.Add(Tuple.Create(category, action, label));
        }
    }
}

/*
 * Builds one shared analytics configuration when a platform subclass is constructed, and leaves
 * view and event tracking to that subclass. The app version comes from the environment service
 * resolved through the MvvmCross container, so that service must be registered before any subclass
 * is created.
 */
using Renbevio.Common.Infrastructure;
using MvvmCross.Platform;

namespace Renbevio.Business.Analytics
{
    public abstract class AbstractAnalyticsService : IAnalyticsService
    {
        private const string TRACKING_ID = "UA-XXXXXXXX-X";
        private const string APP_NAME = "MyRide";
        private readonly IEnvironmentService _envService;

        protected AbstractAnalyticsService()
        {
            _envService = Mvx.Resolve<IEnvironmentService>();

            Configuration = new AnalyticsConfiguration()
            {
                TrackingId = TRACKING_ID,
                LogLevel = LogLevel.Info,
                DispatchPeriodDroid = 1800,  // = 30 min
                DispatchPeriodIOS = 20,  // = 20 seconds
                SampleFrequency = 100,
                AnonymizeIp = false,
                ReportUncaughtExceptions = true,
                DryRun = false,
                AppName = APP_NAME,
                AppVersion = _envService.GetVersion()
            };
        }

        public AnalyticsConfiguration Configuration { get; private set; }

        public abstract void TrackView(string viewName);
        public abstract void TrackEvent(string category, string action, string label);
    }
}

/*
 * Plain settings holder that AbstractAnalyticsService fills in; it has no logic of its own, and
 * iOS and Android each get their own dispatch period field.
 */
namespace Renbevio.Business.Analytics
{
    public class AnalyticsConfiguration
    {
        public string TrackingId { get; set; }
        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public LogLevel LogLevel { get; set; }
        public int DispatchPeriodIOS { get; set; }
        public int DispatchPeriodDroid { get; set; }
        public double SampleFrequency { get; set; }
        public bool AnonymizeIp { get; set; }
        public bool ReportUncaughtExceptions { get; set; }
        public bool DryRun { get; set; }
    }
}

/*
 * Declares the analytics contract for tracking views and categorized events, along with a
 * four-level log severity enum running from Verbose to Error.
 */
namespace Renbevio.Business.Analytics
{
    public interface IAnalyticsService
    {
        AnalyticsConfiguration Configuration { get; }

        void TrackView(string viewName);

        void TrackEvent(string category, string action, string label);
    }

    public enum LogLevel
    {
        Verbose,
        Info,
        Warning,
        Error
    }
}

/*
 * Enumerates eleven origin values with implicit numbers, from Around as 0 through MapService as
 * 10.
 */
namespace Renbevio.Common
{
    public enum FilterOrigin
    {
        Around,
        Schedule,
        Planner,
        Feedback,
        Global,
        Map,
        AroundMe,
        General,
        Filter,
        AsAny,
        MapService
    }
}

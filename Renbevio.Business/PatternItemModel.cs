using Renbevio.Client.Transport;

namespace Renbevio.Business
{
    /// <summary>
    /// Holds one route pattern, which stays fixed after construction because its setter is private.
    /// </summary>
    public class PatternItemModel
    {
        public PatternItemModel(Route_Pattern_Details pattern)
        {
            Pattern = pattern;
        }

        public Route_Pattern_Details Pattern { get; private set; }
    }
}

namespace Renbevio.Common
{
    using System.IO;

    /// <summary>
    /// A picture from the platform, read as a stream that the caller owns.
    /// </summary>
    public abstract class GenericImage
    {
        public abstract Stream AsStream();
    }
}

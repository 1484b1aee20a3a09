namespace Renbevio.Common
{
    /// <summary>
    /// Kinds of general objects around the user, sent as a byte.
    /// </summary>
    public enum enum_GAO_TYPE : byte
    {
        Bus_Stop = 1
    }
}

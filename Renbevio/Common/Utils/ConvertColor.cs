namespace Renbevio.Common.Utils
{
    using System.Globalization;
    using MvvmCross.Platform.UI;

    public static class ConvertColor
    {
        /// <summary>
        /// Reads "RRGGBB" or "AARRGGBB", with or without a leading '#'. No colour (walk legs
        /// have none) gives grey.
        /// </summary>
        public static MvxColor HexToMvxColor(string hex)
        {
            if (string.IsNullOrWhiteSpace(hex))
                return new MvxColor(0x80, 0x80, 0x80, 0xFF);

            var value = int.Parse(hex.Trim().TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return hex.Trim().TrimStart('#').Length > 6
                ? new MvxColor(value & 0xFFFFFF, (value >> 24) & 0xFF)
                : new MvxColor(value, 0xFF);
        }
    }
}

using Android.App;

namespace Renbevio.Droid.Extensions
{
    public static class DimensionExtensions
    {
        /// <summary>
        /// Density-independent pixels to screen pixels, rounded.
        /// </summary>
        public static int ToPixels(this float dp)
        {
            return (int)(dp * Application.Context.Resources.DisplayMetrics.Density + 0.5f);
        }
    }
}

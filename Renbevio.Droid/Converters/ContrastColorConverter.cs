/*
 * One-way converter from an MvxColor to an Android Color.
 */
using Android.Graphics;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.UI;
using System;
using System.Globalization;

namespace Renbevio.Droid.Converters
{
    public class ContrastColorConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // A value that is not an MvxColor throws here. Only red, green and blue are copied, so
            // the result is fully opaque.
            var v = (MvxColor)value;

            return new Color(v.R, v.G, v.B);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

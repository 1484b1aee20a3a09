using System;
using System.Globalization;
using Android.Graphics;
using MvvmCross.Platform.Converters;
using Renbevio.Common;

namespace Renbevio.Droid.Converters
{
    /// <summary>
    /// Decodes image bytes (PNG or JPEG) into a bitmap; no bytes give no image.
    /// </summary>
    public class ByteArrayToImageConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var bytes = value as byte[];
            return bytes == null || bytes.Length == 0 ? null : BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
        }
    }

    /// <summary>
    /// A favourite shows the highlighted stop icon.
    /// </summary>
    public class FavoriteImageConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool favorite && favorite ? Resource.Drawable.custom_stop_orange : Resource.Drawable.custom_stop;
        }
    }

    /// <summary>
    /// A route drawn on the map shows the bus icon, otherwise the plain one.
    /// </summary>
    public class DrawRouteImageConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool drawn && drawn ? Resource.Drawable.custom_bus : Resource.Drawable.custom_other;
        }
    }

    /// <summary>
    /// Items with alerts show the first alert badge, others the second.
    /// </summary>
    public class AlertImageConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool alert && alert ? Resource.Drawable.text_alerts1 : Resource.Drawable.text_alerts2;
        }
    }

    /// <summary>
    /// A collapsed step list shows the expand arrow, an expanded one the collapse arrow, and a
    /// leg without steps no image.
    /// </summary>
    public class ExpandImageConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value is ExpandingSteps steps ? steps : ExpandingSteps.NoSteps)
            {
                case ExpandingSteps.Collapsed:
                    return Resource.Drawable.expand_steps;
                case ExpandingSteps.Expanded:
                    return Resource.Drawable.collapse_steps;
                default:
                    return 0;
            }
        }
    }
}

/*
 * Wraps an Android bitmap drawable and its source URI as the app's platform-neutral image. It also
 * provides a binding converter that unwraps the image back to the drawable for display.
 */
using Android.Graphics;
using Renbevio.Common;
using System.IO;
using Android.Net;
using Android.Graphics.Drawables;
using System.Globalization;
using MvvmCross.Platform.Converters;

namespace Renbevio.Droid.Framework
{
    public class DroidImage : GenericImage
    {
        private readonly BitmapDrawable _image;
        private readonly Uri _url;

        public DroidImage(BitmapDrawable image, Uri url)
        {
            _image = image;
            _url = url;
        }

        public override Stream AsStream()
        {
            // Each call builds a new JPEG at quality 50, so any alpha channel is lost, and the
            // caller owns and disposes the stream.
            var memoryStream = new MemoryStream();
            _image.Bitmap.Compress(Bitmap.CompressFormat.Jpeg, 50, memoryStream);
            // Rewound so that readers start at the first byte instead of where Compress stopped.
            memoryStream.Position = 0;
            return memoryStream;
        }

        public BitmapDrawable Image
        {
            get { return _image; }
        }

        public Uri Url
        {
            get { return _url; }
        }
    }

    public class DroidImageConverter: MvxValueConverter
    {
        public override object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            var img = value as DroidImage;

            // Anything other than a DroidImage, including null, binds as no image.
            if(img == null)
            {
                return null;
            }

            return img.Image;
        }
    }
}

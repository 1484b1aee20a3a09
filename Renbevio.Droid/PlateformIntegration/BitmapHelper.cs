/*
 * Loads photos from content URIs as small bitmaps. It first reads only the bounds, then picks a
 * sample size that brings the longer side near 180 pixels and decodes at that size. Finally it
 * rotates the result to match its EXIF orientation when a file path can be found. A static helper
 * also crops a bitmap into a 111-pixel circle.
 */
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Graphics;
using Android.Media;
using Android.Net;
using System;
using Uri = Android.Net.Uri;

namespace Renbevio.Droid.PlateformIntegration
{
    public class BitmapHelper
    {
        private ContentResolver _resolver;

        public BitmapHelper(ContentResolver resolver)
        {
            _resolver = resolver;
        }

        public Bitmap LoadScaledBitmap(Uri uri)
        {
            var photoOriginalDimensions = BitmapHelper.GetPhotoOriginDimensions(_resolver, uri);

            // The sample size is the longer side divided by 180, rounded up: a 4000-pixel photo
            // gives ceil(22.2) = 23, and any side from 1 to 180 gives 1.
            var sampleSize = (int)Math.Ceiling(photoOriginalDimensions / 180d);

            // Only a longer side of 0 or less reaches here, and then no bitmap is decoded at all.
            if (sampleSize < 1)
            {
                return null;
            }

            var bitmap = LoadBitmap(_resolver, uri, sampleSize);
            // Any failure while resolving the file path or reading EXIF falls back to the
            // unrotated bitmap.
            try
            {
                return ExifRotateBitmap(_resolver, uri, bitmap);
            }
            catch
            {
                return bitmap;
            }
        }

        public Bitmap LoadBitmap(ContentResolver contentResolver, Uri uri, int sampleSize)
        {
            using (var stream = contentResolver.OpenInputStream(uri))
            {
                var options = new BitmapFactory.Options
                {
                    InSampleSize = sampleSize
                };
                return BitmapFactory.DecodeStream(stream, null, options);
            }
        }

        public static int GetPhotoOriginDimensions(ContentResolver contentResolver, Uri uri)
        {
            using (var stream = contentResolver.OpenInputStream(uri))
            {
                // Bounds-only decoding fills OutWidth and OutHeight without allocating pixels, so
                // this pass stays cheap even for large photos.
                BitmapFactory.Options options = new BitmapFactory.Options
                {
                    InJustDecodeBounds = true
                };
                BitmapFactory.DecodeStream(stream, null, options);
                return Math.Max(options.OutWidth, options.OutHeight);
            }
        }

        public Bitmap ExifRotateBitmap(ContentResolver contentResolver, Uri uri, Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            var imageUri = GetRealPathFromUri(contentResolver, uri);
            // ExifInterface needs a file path, which is why the content URI is first resolved
            // through the media store.
            var ei = new ExifInterface(imageUri);
            // A missing orientation tag defaults to Normal, which maps to 0 degrees and returns
            // the input unchanged.
            var orientation = ei.GetAttributeInt(ExifInterface.TagOrientation, (int)Android.Media.Orientation.Normal);
            var degrees = GetRotationDegrees(orientation);
            if (degrees == 0)
            {
                return bitmap;
            }
            using (var matrix = new Matrix())
            {
                matrix.PreRotate(degrees);
                // Creates a new, filtered bitmap; for 90 and 270 degrees its width and height come
                // out swapped.
                return Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            }
        }

        public string GetRealPathFromUri(ContentResolver contentResolver, Uri uri)
        {
            string[] proj = { Android.Provider.MediaStore.Files.FileColumns.Data };
            using (ICursor cursor = contentResolver.Query(uri, proj, null, null, null))
            {
                // Throws when the provider has no data column, and the path is read from the first
                // row only.
                int index = cursor.GetColumnIndexOrThrow(Android.Provider.MediaStore.Files.FileColumns.Data);
                cursor.MoveToFirst();
                return cursor.GetString(index);
            }
        }

        public static int GetRotationDegrees(int pictureOrientation)
        {
            switch (pictureOrientation)
            {
                case ((int)Android.Media.Orientation.Rotate90): return 90;
                case ((int)Android.Media.Orientation.Rotate180): return 180;
                case ((int)Android.Media.Orientation.Rotate270): return 270;
                default: return 0;
            }
        }

        public static Bitmap GetRoundedShape(Bitmap scaleBitmapImage)
        {
            var targetWidth = 111;
            var targetHeight = 111;

            Bitmap targetBitmap = Bitmap.CreateBitmap(targetWidth, targetHeight, Bitmap.Config.Argb8888);

            Canvas _canvas = new Canvas(targetBitmap);
           
            Path _path = new Path();
            // The center is (111 - 1) / 2 = 55 on both axes and the radius is 111 / 2 = 55.5, so
            // the clip circle fills the square.
            _path.AddCircle(((float)targetWidth - 1) / 2,
                    ((float)targetHeight - 1) / 2,
                    (Math.Min(((float)targetWidth),
                            ((float)targetHeight)) / 2),
                    Path.Direction.Ccw);
            // Clipping before drawing leaves every pixel outside the circle transparent, since the
            // new ARGB bitmap starts empty.
            _canvas.ClipPath(_path);

            var sourceBitmap = scaleBitmapImage;
            // The whole source is stretched to 111 by 111, ignoring its aspect ratio.
            _canvas.DrawBitmap(sourceBitmap,
                new Rect(0, 0, sourceBitmap.Width,
                        sourceBitmap.Height),
                new Rect(0, 0, targetWidth,
                        targetHeight), null);
            return targetBitmap;
        }
    }
}

// Stands in for Android.Graphics and Android.Graphics.Drawables: colours, bitmaps kept as their encoded bytes and size, drawables that remember what they show.
using System;
using System.IO;

namespace Android.Graphics
{
    /// <summary>
    /// Imitates Android colours, bitmaps and drawables without pixels: a Bitmap keeps its encoded
    /// file bytes and the size read from their header, and rotating, drawing and compressing pass
    /// those bytes along.
    /// </summary>
    public struct Color
    {
        public byte A, R, G, B;
        public Color(int argb) { A = (byte)(argb >> 24); R = (byte)(argb >> 16); G = (byte)(argb >> 8); B = (byte)argb; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { A = (byte)a; R = (byte)r; G = (byte)g; B = (byte)b; }
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public int ToArgb() => A << 24 | R << 16 | G << 8 | B;
        public static bool operator ==(Color a, Color b) => a.ToArgb() == b.ToArgb();
        public static bool operator !=(Color a, Color b) => !(a == b);
        public override bool Equals(object o) => o is Color c && c == this;
        public override int GetHashCode() => ToArgb();
        public override string ToString() => "#" + ((uint)ToArgb()).ToString("X8");
    }

    /// <summary>A picture kept as its encoded file bytes with the size read from the PNG/JPEG header.</summary>
    public class Bitmap : Java.Lang.Object
    {
        internal byte[] Data;
        public int Width { get; internal set; }
        public int Height { get; internal set; }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // Format and quality are ignored and the original bytes are written; a bitmap made
            // from a size alone has no bytes and gives false, whereas Android encodes its pixels.
            if (Data != null) stream.Write(Data, 0, Data.Length);
            return Data != null;
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap { Width = width, Height = height };

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            // x and y are ignored and the source bytes are kept whole; the given size is swapped
            // for an odd number of quarter turns (90 degrees makes 400 by 300 into 300 by 400).
            var turned = m != null && ((int)Math.Abs(m.Degrees) / 90) % 2 == 1;
            return new Bitmap { Data = source.Data, Width = turned ? height : width, Height = turned ? width : height };
        }

        public enum CompressFormat { Jpeg, Png, Webp }
        public enum Config { Argb8888, Rgb565 }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public int InSampleSize { get; set; }
            public bool InJustDecodeBounds { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeFile(string path) => File.Exists(path) ? DecodeStream(File.OpenRead(path), null, null) : null;

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeStream(new MemoryStream(data, offset, length), null, null);

        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            var d = ms.ToArray();
            int w = 0, h = 0;
            if (d.Length > 24 && d[0] == 0x89 && d[1] == 'P') { w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19]; h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23]; }
            else if (d.Length > 4 && d[0] == 0xFF && d[1] == 0xD8)
                for (int i = 2; i + 9 < d.Length && d[i] == 0xFF; i += 2 + (d[i + 2] << 8 | d[i + 3]))
                    if (d[i + 1] >= 0xC0 && d[i + 1] <= 0xC3) { h = d[i + 5] << 8 | d[i + 6]; w = d[i + 7] << 8 | d[i + 8]; break; }
            if (opts != null) { opts.OutWidth = w; opts.OutHeight = h; }
            if (w == 0 || opts != null && opts.InJustDecodeBounds) return null;
            // The sample size divides exactly, so 3 makes a 900 pixel width 300, whereas Android
            // rounds 3 down to 2 and gives 450.
            var s = Math.Max(1, opts?.InSampleSize ?? 1);
            return new Bitmap { Data = d, Width = w / s, Height = h / s };
        }
    }

    public class Matrix : Java.Lang.Object
    {
        internal float Degrees;
        public bool PreRotate(float degrees) { Degrees += degrees; return true; }
    }

    public class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    public class Paint : Java.Lang.Object { }

    public class Path : Java.Lang.Object
    {
        internal float X, Y, Radius;
        public void AddCircle(float x, float y, float radius, Direction dir) { X = x; Y = y; Radius = radius; }
        public enum Direction { Cw, Ccw }
    }

    /// <summary>Drawing keeps the source picture in the target bitmap; pixels are not computed.</summary>
    public class Canvas : Java.Lang.Object
    {
        readonly Bitmap _target;
        public Canvas(Bitmap bitmap) { _target = bitmap; }
        public bool ClipPath(Path path) => true;
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { _target.Data = bitmap.Data; }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        /// <summary>Resource name for drawables made from a resource id ("@drawable/x").</summary>
        public string Name { get; internal set; }

        internal static Drawable FromReference(string raw)
        {
            if (string.IsNullOrEmpty(raw)) return null;
            if (raw.StartsWith("#") || raw.StartsWith("@color/")) return new ColorDrawable(new Color(ResourceTable.Color(raw)));
            return raw.StartsWith("@") ? FromResource(ResourceTable.Ref(raw)) : null;
        }

        internal static Drawable FromResource(int id)
        {
            var (type, name) = ResourceTable.Name(id);
            if (type == "color") return new ColorDrawable(new Color(ResourceTable.Color("@color/" + name)));
            return new Drawable { Name = name ?? id.ToString() };
        }

        public override string ToString() => Name ?? GetType().Name;

        /// <summary>The drawable's shared state; NewDrawable makes another instance of it.</summary>
        public ConstantState GetConstantState() => new ConstantState(this);

        public class ConstantState : Java.Lang.Object
        {
            readonly Drawable _drawable;
            internal ConstantState(Drawable drawable) { _drawable = drawable; }
            public Drawable NewDrawable() => (Drawable)_drawable.MemberwiseClone();
        }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
        public override string ToString() => Color.ToString();
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
    }

    public class GradientDrawable : Drawable
    {
        public GradientDrawable(Orientation orientation, int[] colors) { Colors = colors; }
        public int[] Colors { get; }
        public override string ToString() => string.Join("..", Array.ConvertAll(Colors, c => new Color(c).ToString()));
        public enum Orientation { TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr }
    }
}

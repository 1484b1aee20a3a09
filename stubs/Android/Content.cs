// Stands in for Android.Content, Android.Content.PM and Android.Content.Res: contexts, intents, broadcasts, content resolver, package info and resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string InputMethodService = "input_method";

        public Res.Resources Resources => Res.Resources.Instance;
        public Res.Resources.Theme Theme => new Res.Resources.Theme();
        public string PackageName => Device.PackageName;
        public PM.PackageManager PackageManager => new PM.PackageManager();
        public ContentResolver ContentResolver => new ContentResolver();
        public virtual Context ApplicationContext => Device.Application;

        /// <summary>
        /// Only these five names give a service here, whereas Android provides many more.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return new Net.ConnectivityManager();
                case LocationService: return Device.LocationManager;
                case InputMethodService: return new Views.InputMethods.InputMethodManager();
                case "layout_inflater": return Views.LayoutInflater.From(this);
                case "window": return new Views.WindowManager();
                default: return null;
            }
        }

        public Res.TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new Res.TypedArray(set, attrs);
        public Res.TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new Res.TypedArray(set, attrs);

        /// <summary>
        /// This always returns null, whereas Android returns the matching sticky broadcast if there
        /// is one.
        /// </summary>
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (Device.Receivers) Device.Receivers.Add((receiver, filter, this));
            return null;
        }

        public virtual void StartActivity(Intent intent) => Device.StartActivity(intent, this as App.Activity);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionTimeTick = "android.intent.action.TIME_TICK";
        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { ActivityType = type; }
        public string Action { get; set; }
        /// <summary>The activity class this intent starts (explicit intents).</summary>
        public Type ActivityType { get; set; }
        /// <summary>MvvmCross: the view model request or instance carried to the activity.</summary>
        public object ViewModelRequest { get; set; }
        public object ViewModelInstance { get; set; }
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) { Action = action; }
        public string Action { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class ClipData : Java.Lang.Object
    {
        readonly List<Item> _items = new List<Item>();
        public ClipData(params Item[] items) { _items.AddRange(items); }
        public int ItemCount => _items.Count;
        public Item GetItemAt(int index) => _items[index];

        public class Item : Java.Lang.Object
        {
            public Item(Net.Uri uri) { Uri = uri; }
            public Net.Uri Uri { get; }
        }
    }

    /// <summary>Content URIs are the files the device registered in Device.Content; file:// and plain paths open directly.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static string PathOf(Net.Uri uri)
        {
            var s = uri.ToString();
            lock (Device.Content) if (Device.Content.TryGetValue(s, out var p)) return p;
            if (s.StartsWith("file://")) return new System.Uri(s).LocalPath;
            if (s.StartsWith("content://")) throw new FileNotFoundException("No content provider: " + s);
            return s;
        }

        public Stream OpenInputStream(Net.Uri uri) => File.OpenRead(PathOf(uri));

        /// <summary>
        /// Selection, arguments and sort order are ignored; the cursor has one row, with the file
        /// path in the data column and null elsewhere.
        /// </summary>
        public Database.ICursor Query(Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var path = PathOf(uri);
            return new Database.ListCursor(projection, new[] { projection.Select(c => c == Provider.MediaStore.Files.FileColumns.Data ? path : null).ToArray() });
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// Any package name gets info here, whereas Android throws NameNotFoundException for a
        /// package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, int flags) => new PackageInfo { PackageName = packageName, VersionName = Device.VersionName };
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName;
        public string VersionName;
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        public int GetIdentifier(string name, string defType, string defPackage)
            => defPackage == "android" ? 0 : ResourceTable.Id(defType, name);

        public string GetString(int id)
            => ResourceTable.Name(id).Type == "string" ? ResourceTable.Value(id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"))
                                                       : throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

        public int GetDimensionPixelSize(int id)
        {
            var v = ResourceTable.Value(id) ?? throw new NotFoundException("Dimension resource ID #0x" + id.ToString("x"));
            // Only the leading number is kept and the unit is dropped, so 16dp gives 16 at any
            // density, whereas Android scales by density.
            return (int)Math.Round(double.Parse(new string(v.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray()), System.Globalization.CultureInfo.InvariantCulture));
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        public class Theme : Java.Lang.Object
        {
            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(null, attrs);
        }
    }

    /// <summary>Values of the styleable's attributes, read from the XML element the view was inflated from.</summary>
    public class TypedArray : Java.Lang.Object
    {
        readonly IAttributeSet _set;
        readonly int[] _attrs;
        internal TypedArray(IAttributeSet set, int[] attrs) { _set = set; _attrs = attrs; }

        string Raw(int index)
        {
            if (_set == null || _attrs == null || index >= _attrs.Length) return null;
            var name = ResourceTable.Name(_attrs[index]).Name;
            return name == null ? null : _set.GetAttributeValue(null, name);
        }

        public int GetResourceId(int index, int defValue) { var r = Raw(index); return r != null && r.StartsWith("@") ? ResourceTable.Ref(r) : defValue; }
        public int GetInt(int index, int defValue) => int.TryParse(Raw(index), out var v) ? v : defValue;
        public int GetDimensionPixelSize(int index, int defValue)
        {
            var r = Raw(index);
            return r != null && double.TryParse(new string(r.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v) ? (int)v : defValue;
        }
        public Graphics.Drawables.Drawable GetDrawable(int index) => Graphics.Drawables.Drawable.FromReference(Raw(index));
        public void Recycle() { }
    }
}

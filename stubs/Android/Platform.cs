// Stands in for the smaller Android namespaces: OS, Runtime, Net, Provider, Media, Database, Text, Util, Webkit, Speech.Tts, Support.V4, Manifest and Android.Resource.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }

    public static class Resource
    {
        public static class Attribute
        {
            public const int SelectableItemBackground = 16843534;
            public const int ProgressBarStyleHorizontal = 16842872;
            public const int ScrollViewStyle = 16842880;
        }

        public static class Id
        {
            public const int Tabcontent = 16908305;
            public const int Tabhost = 16908306;
            public const int Tabs = 16908307;
        }
    }
}

namespace Android.OS
{
    public interface IBinder { }
    public class Binder : Java.Lang.Object, IBinder { }
    public class Bundle : Java.Lang.Object { }
    public class Looper : Java.Lang.Object { public static Looper MainLooper { get; } = new Looper(); }
    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24 }

    public static class Build
    {
        public static string Serial => Device.Serial;
        public static class VERSION { public static BuildVersionCodes SdkInt => (BuildVersionCodes)Device.SdkInt; }
    }

    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;
        /// <summary>Ends the app on the device: every activity goes and the device is marked killed.</summary>
        public static void KillProcess(int pid) => Device.Kill();
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }
    [AttributeUsage(AttributeTargets.All)] public sealed class RegisterAttribute : Attribute { public RegisterAttribute(string name) { Name = name; } public string Name { get; } }
    [AttributeUsage(AttributeTargets.All)] public sealed class PreserveAttribute : Attribute { public bool AllMembers { get; set; } }
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)] public sealed class GeneratedEnumAttribute : Attribute { }

    public static class Extensions
    {
        /// <summary>
        /// A plain CLR cast that throws InvalidCastException unless the object already is a T.
        /// Xamarin.Android's JavaCast checks the Java type instead and can return a wrapper for an
        /// interface that only the Java object implements.
        /// </summary>
        public static T JavaCast<T>(this Java.Lang.Object instance) where T : class => (T)(object)instance;
    }
}

namespace Android.Util
{
    public interface IAttributeSet { string GetAttributeValue(string namespaceUri, string name); }
    /// <summary>The screen's density: one pixel per density-independent pixel.</summary>
    public class DisplayMetrics { public float Density { get; set; } = 1f; }
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3 }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _s;
        Uri(string s) { _s = s; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => _s;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Device.NetworkConnected ? new NetworkInfo() : null;
    }

    public class NetworkInfo : Java.Lang.Object { public bool IsConnected => Device.NetworkConnected; }
}

namespace Android.Provider
{
    public enum LocationMode { Off = 0, SensorsOnly = 1, BatterySaving = 2, HighAccuracy = 3 }

    public static class Settings
    {
        public static class Secure
        {
            public const string LocationMode = "location_mode";
            /// <summary>
            /// Only location_mode is known here. Any other name throws a plain Exception, whereas
            /// Android throws Settings.SettingNotFoundException, so a catch for that type misses it
            /// here.
            /// </summary>
            public static int GetInt(ContentResolver cr, string name)
                => name == LocationMode ? (int)Device.LocationMode : throw new Exception("SettingNotFoundException: " + name);
        }
    }

    public static class MediaStore
    {
        public static class Files { public static class FileColumns { public const string Data = "_data"; } }
    }
}

namespace Android.Media
{
    public enum Orientation { Undefined = 0, Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

    /// <summary>Reads the orientation tag from a JPEG's EXIF block.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        readonly int _orientation;

        public ExifInterface(string filename)
        {
            var d = System.IO.File.ReadAllBytes(filename);
            for (int i = 2; i + 4 < d.Length && d[i] == 0xFF; i += 2 + (d[i + 2] << 8 | d[i + 3]))
            {
                if (d[i + 1] != 0xE1 || i + 20 > d.Length || d[i + 4] != 'E') continue;
                int t = i + 10;
                bool le = d[t] == 'I';
                int U16(int p) => le ? d[p] | d[p + 1] << 8 : d[p] << 8 | d[p + 1];
                int ifd = t + (le ? BitConverter.ToInt32(d, t + 4) : d[t + 4] << 24 | d[t + 5] << 16 | d[t + 6] << 8 | d[t + 7]);
                for (int n = 0, count = U16(ifd); n < count; n++)
                    if (U16(ifd + 2 + n * 12) == 0x0112) _orientation = U16(ifd + 2 + n * 12 + 8);
                break;
            }
        }

        /// <summary>
        /// Only the orientation entry of a JPEG's Exif block is read. Any other tag, or an
        /// orientation of 0, gives defaultValue, while Android's ExifInterface returns every tag it
        /// reads and reads other image formats too.
        /// </summary>
        public int GetAttributeInt(string tag, int defaultValue) => tag == TagOrientation && _orientation != 0 ? _orientation : defaultValue;
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int GetColumnIndexOrThrow(string columnName);
        bool MoveToFirst();
        string GetString(int columnIndex);
    }

    internal class ListCursor : Java.Lang.Object, ICursor
    {
        readonly string[] _columns; readonly string[][] _rows; int _pos = -1;
        public ListCursor(string[] columns, string[][] rows) { _columns = columns; _rows = rows; }
        public int GetColumnIndexOrThrow(string columnName) { var i = Array.IndexOf(_columns, columnName); return i >= 0 ? i : throw new ArgumentException("column '" + columnName + "' does not exist"); }
        public bool MoveToFirst() { _pos = 0; return _rows.Length > 0; }
        public string GetString(int columnIndex) => _rows[_pos][columnIndex];
    }

    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }
}

namespace Android.Database.Sqlite
{
    public class SQLiteException : Exception { public SQLiteException(string message) : base(message) { } }
}

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence { }

    public static class Html
    {
        class Spanned : Java.Lang.Object, ISpanned { public Spanned(string s) { Boxed = s; } }

        /// <summary>The text the HTML shows: line breaks and paragraphs become new lines, tags go, entities are decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            var s = Regex.Replace(source ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            // Only plain text comes back. Android's Html.FromHtml keeps bold, links and other
            // markup as spans on the result.
            return new Spanned(System.Net.WebUtility.HtmlDecode(s).TrimEnd('\n'));
        }
    }
}

namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object { }
}

namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object { }

    public class WebSettings : Java.Lang.Object
    {
        public bool DomStorageEnabled { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public string AppCachePath { get; private set; }
        public void SetAppCachePath(string path) => AppCachePath = path;
    }

    public class WebView : Views.ViewGroup
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, Util.IAttributeSet attrs) : base(context, attrs) { }
        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient Client { get; private set; }
        public string Url { get; private set; }
        public void SetWebViewClient(WebViewClient client) => Client = client;
        /// <summary>
        /// Only records the URL. No page loads and the WebViewClient gets no callbacks, unlike a
        /// device WebView.
        /// </summary>
        public void LoadUrl(string url) => Url = url;
    }
}

namespace Android.Speech.Tts
{
    public enum OperationResult { Error = -1, Success = 0 }
    public enum QueueMode { Flush = 0, Add = 1 }

    /// <summary>Speaking records the text on the device; the engine reports ready and each utterance done shortly after, as a real engine does.</summary>
    public class TextToSpeech : Java.Lang.Object
    {
        IOnUtteranceCompletedListener _completed;

        public TextToSpeech(Context context, IOnInitListener listener)
        {
            Task.Delay(10).ContinueWith(_ => listener.OnInit(OperationResult.Success));
        }

        public OperationResult SetOnUtteranceCompletedListener(IOnUtteranceCompletedListener listener) { _completed = listener; return OperationResult.Success; }

        public OperationResult Speak(string text, QueueMode queueMode, IDictionary<string, string> @params)
        {
            // queueMode is ignored, so Flush does not drop earlier text as it does on Android.
            // Success is always returned.
            lock (Device.Spoken) Device.Spoken.Add(text);
            string id = null;
            @params?.TryGetValue("utteranceId", out id);
            var listener = _completed;
            if (id != null && listener != null) Task.Delay(50).ContinueWith(_ => listener.OnUtteranceCompleted(id));
            return OperationResult.Success;
        }

        public interface IOnInitListener { void OnInit(OperationResult status); }
        public interface IOnUtteranceCompletedListener { void OnUtteranceCompleted(string utteranceId); }
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat { }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => ResourceTable.Name(id).Type == "color" ? ResourceTable.Color("@color/" + ResourceTable.Name(id).Name)
            : throw new global::Android.Content.Res.Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
    }
}

namespace Android.Support.V4.Content.Res
{
    public static class ResourcesCompat
    {
        public static Graphics.Drawables.Drawable GetDrawable(global::Android.Content.Res.Resources res, int id, global::Android.Content.Res.Resources.Theme theme)
            => Graphics.Drawables.Drawable.FromResource(id);
    }
}

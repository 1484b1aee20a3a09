// Stands in for the Android device itself: the screen's activity stack, shown dialogs and popup menus, speech, opened URLs, GPS, maps, permissions, broadcasts; the device program drives the app through it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Locations;
using Android.Widget;

namespace Android
{
    public static partial class Device
    {
        public static string ResourcesDir { get; set; }
        public static Type ResourceClass { get; set; }
        public static string PackageName { get; set; } = "renbevio.droid";
        public static string VersionName { get; set; } = "1.0";
        public static string Serial { get; set; } = "STANDIN0001";
        public static int SdkInt { get; set; } = 23;
        public static bool NetworkConnected { get; set; } = true;
        public static Provider.LocationMode LocationMode { get; set; } = Provider.LocationMode.HighAccuracy;
        public static bool KeyboardShown { get; set; }
        public static bool Killed { get; private set; }
        public static Func<double, double, IEnumerable<Address>> Geocoder { get; set; }

        public static Application Application { get; set; } = new Application();
        public static readonly List<Activity> Activities = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<PopupMenu> PopupMenus = new List<PopupMenu>();
        public static readonly List<PermissionRequest> PermissionRequests = new List<PermissionRequest>();
        public static readonly HashSet<string> GrantedPermissions = new HashSet<string>();
        public static readonly List<string> Spoken = new List<string>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static readonly List<GoogleMap> Maps = new List<GoogleMap>();
        /// <summary>content:// URIs the device can open, to file paths.</summary>
        public static readonly Dictionary<string, string> Content = new Dictionary<string, string>();
        internal static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> Receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
        public static readonly LocationManager LocationManager = new LocationManager();

        /// <summary>The activity on top of the stack (a tab host, not its tab's activity).</summary>
        public static Activity Top { get { lock (Activities) return Activities.LastOrDefault(); } }
        /// <summary>The last activity resumed, tab activities included: MvvmCross's "current top activity".</summary>
        public static Activity CurrentActivity { get; private set; }
        internal static void TopActivityChanged(Activity a) => CurrentActivity = a;

        /// <summary>The dialog in front, if any.</summary>
        public static Dialog TopDialog { get { lock (Dialogs) return Dialogs.LastOrDefault(); } }

        /// <summary>Creates the activity the intent names and runs OnCreate, OnStart, OnResume; the one below pauses.</summary>
        public static Activity StartActivity(Intent intent, Activity from = null)
        {
            if (!IsUiThread) return Ui(() => StartActivity(intent, from));
            var below = Top;
            var a = Create(intent, null);
            if (a.IsFinishing) return a;
            lock (Activities) Activities.Add(a);
            if (below != null && below.IsResumed) Pause(below);
            a.Start();
            Resume(a);
            return a;
        }

        static Activity Create(Intent intent, Activity parent)
        {
            var type = intent.ActivityType ?? throw new ActivityNotFoundException("No activity for intent");
            var a = (Activity)Activator.CreateInstance(type);
            a.Intent = intent;
            a.Parent = parent;
            a.Create(null);
            return a;
        }

        internal static Activity CreateChild(Intent intent, Activity host) { var a = Create(intent, host); a.Start(); return a; }
        internal static void ResumeChild(Activity a) { if (!a.IsResumed) a.Resume(); }
        internal static void PauseChild(Activity a) { if (a.IsResumed) a.Pause(); }

        static IEnumerable<Activity> TabChildren(Activity a)
            => a.Window.DecorView.Descendants().OfType<TabHost>().Select(t => t.CurrentActivity).Where(c => c != null).ToList();

        static void Resume(Activity a) { a.Resume(); foreach (var c in TabChildren(a)) ResumeChild(c); }
        static void Pause(Activity a) { foreach (var c in TabChildren(a)) PauseChild(c); a.Pause(); }

        /// <summary>Finishing a tab's activity finishes its host, as Android does.</summary>
        internal static void Finish(Activity a)
        {
            if (a.Parent != null) { Finish(a.Parent); return; }
            if (a.IsFinishing) return;
            a.IsFinishing = true;
            bool wasTop = Top == a;
            if (a.IsResumed) Pause(a);
            a.Stop();
            foreach (var t in a.Window.DecorView.Descendants().OfType<TabHost>())
                foreach (var s in t.Tabs) if (s.Activity != null) { s.Activity.Stop(); s.Activity.Destroy(); }
            a.Destroy();
            lock (Maps) foreach (var f in a.Window.DecorView.Descendants().OfType<FragmentView>()) if (f.Fragment is MapFragment mf) Maps.Remove(mf.Map);
            lock (Activities) Activities.Remove(a);
            var top = Top;
            if (wasTop && top != null) { top.Start(); Resume(top); }
        }

        /// <summary>The back key: closes the popup menu or dialog in front, else goes to the activity (the current tab's activity inside a tab host).</summary>
        public static void Back()
        {
            if (!IsUiThread) { Ui(() => Back()); return; }
            var menu = PopupMenus.LastOrDefault();
            if (menu != null) { menu.Dismiss(); return; }
            var dialog = TopDialog;
            if (dialog != null) { dialog.Cancel(); return; }
            var top = Top;
            if (top == null) return;
            (TabChildren(top).FirstOrDefault() ?? top).OnBackPressed();
        }

        /// <summary>Answers the oldest permission prompt for all its permissions; a cancelled prompt answers with empty arrays.</summary>
        public static void AnswerPermissions(bool grant, bool cancel = false)
        {
            if (!IsUiThread) { Ui(() => AnswerPermissions(grant, cancel)); return; }
            PermissionRequest r;
            lock (PermissionRequests) { r = PermissionRequests.FirstOrDefault(); if (r == null) return; PermissionRequests.RemoveAt(0); }
            if (grant) lock (GrantedPermissions) foreach (var p in r.Permissions) GrantedPermissions.Add(p);
            r.Activity.OnRequestPermissionsResult(r.RequestCode, cancel ? new string[0] : r.Permissions,
                cancel ? new global::Android.Content.PM.Permission[0] : r.Permissions.Select(p => grant ? global::Android.Content.PM.Permission.Granted : global::Android.Content.PM.Permission.Denied).ToArray());
        }

        /// <summary>A GPS (or network) fix: location listeners and the maps' location layer get it.</summary>
        public static void SetLocation(double latitude, double longitude, string provider = LocationManager.GpsProvider, float accuracy = 10)
        {
            if (!IsUiThread) { Ui(() => SetLocation(latitude, longitude, provider, accuracy)); return; }
            var l = new Location(provider)
            {
                Latitude = latitude, Longitude = longitude, Accuracy = accuracy,
                Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            };
            LocationManager.Deliver(l);
            List<GoogleMap> maps;
            lock (Maps) maps = Maps.ToList();
            foreach (var m in maps) m.OnMyLocation(l);
        }

        public static void SetProviderEnabled(string provider, bool enabled) => LocationManager.SetEnabled(provider, enabled);

        /// <summary>Sends a broadcast to the receivers registered for its action (e.g. Intent.ActionTimeTick).</summary>
        public static void Broadcast(Intent intent)
        {
            if (!IsUiThread) { Ui(() => Broadcast(intent)); return; }
            List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> rs;
            lock (Receivers) rs = Receivers.Where(r => r.Filter.Action == intent.Action).ToList();
            foreach (var r in rs) r.Receiver.OnReceive(r.Context, intent);
        }

        /// <summary>A fresh device for the next launch: the app's activities are destroyed and what the screen, GPS, maps and permissions held is cleared.</summary>
        public static void Reset()
        {
            if (!IsUiThread) { Ui(Reset); return; }
            foreach (var a in Activities.ToList()) Finish(a);
            Dialogs.Clear(); PopupMenus.Clear(); PermissionRequests.Clear(); GrantedPermissions.Clear(); Spoken.Clear(); OpenedUrls.Clear();
            Maps.Clear(); Receivers.Clear(); Errors.Clear(); LocationManager.Listeners.Clear(); LocationManager.Last.Clear();
            KeyboardShown = false; Killed = false; CurrentActivity = null; _spokenShown = _errorsShown = 0;
        }

        internal static void Kill()
        {
            Killed = true;
            lock (Dialogs) Dialogs.Clear();
            lock (Activities) Activities.Clear();
        }
    }

    public class ActivityNotFoundException : Exception { public ActivityNotFoundException(string m) : base(m) { } }
}

// Stands in for the device's screen and touch input: the top screen as text (views by id, texts, list rows, dialogs, menus, maps, speech, URLs, permission prompts) and the user's gestures as short commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static partial class Device
    {
        public const string Commands = @"<id>: a view's id name (id@n: its n-th shown view), else its text or hint (""quoted"" when it has spaces)
tap <id>              tap a view (the nearest clickable one up from it)
row <listId> <index>  tap a list row (#k: the k-th list on screen)
type <id> <text...>   focus an edit box and set its text
focus <id>            focus a view
menu <title|index>    pick a popup menu item
dialog [text|id|ok]   tap a view of the top dialog by its text or id (ok [yyyy-MM-dd|H:mm]: a picker's set button, after setting it; none: tap outside)
back                  the back key
tab <tag>             tap a tab
gps <lat> <lon>       a location fix
camera <lat> <lon> [zoom]  move the map camera
marker <title|index>  tap a map marker
maptap <lat> <lon>    tap the map
permission grant|deny|cancel  answer the permission prompt (cancel: an interrupted request, empty results)
network on|off        connect or cut the device's network
wait <ms>             let the app work
screen | help | quit";

        static int _spokenShown, _errorsShown;

        /// <summary>The id's name in the app's Resource.Id (android ids as "android:name"); null for no id.</summary>
        public static string IdName(int id)
        {
            if (id == 0) return null;
            var n = ResourceTable.Name(id);
            if (n.Name != null) return n.Name;
            var f = typeof(Resource.Id).GetFields().FirstOrDefault(x => (int)x.GetValue(null) == id);
            return f != null ? "android:" + f.Name.ToLowerInvariant() : "#" + id;
        }

        /// <summary>Shown: the view and all its parents are visible.</summary>
        public static bool IsShown(View v) { for (; v != null; v = v.Parent) if (v.Visibility != ViewStates.Visible) return false; return true; }

        /// <summary>The view with that id name (else that text or hint) on screen, the top dialog first, preferring shown ones.</summary>
        public static View Find(string idName) => Ui(() =>
        {
            if (idName.StartsWith("#") && int.TryParse(idName.Substring(1), out var k)) return ShownLists()[k];
            var at = idName.LastIndexOf('@');
            if (at > 0 && int.TryParse(idName.Substring(at + 1), out var nth)) // "id@n": the n-th shown view of that id
                return Top.Window.DecorView.Descendants().Where(v => IsShown(v) && string.Equals(IdName(v.Id), idName.Substring(0, at), StringComparison.OrdinalIgnoreCase)).ElementAt(nth);
            bool Is(string a) => string.Equals(a, idName, StringComparison.OrdinalIgnoreCase);
            var views = new[] { TopDialog?.Window.DecorView, Top?.Window.DecorView }.Where(r => r != null).SelectMany(r => r.Descendants()).ToList();
            var all = views.Where(v => Is(IdName(v.Id))).ToList();
            if (all.Count == 0) all = views.Where(v => v is TextView t && (Is(t.Text) || Is(t.Hint))).ToList();
            return all.FirstOrDefault(IsShown) ?? all.FirstOrDefault() ?? throw new ArgumentException("No view " + idName + " on screen");
        });

        /// <summary>The lists on screen, as "#index" names them.</summary>
        public static IList<View> ShownLists() => Ui(() => new[] { Top?.Window.DecorView }.Concat(Dialogs.Select(d => d.Window.DecorView)).Where(r => r != null)
            .SelectMany(r => r.Descendants()).Where(v => IsList(v) && IsShown(v)).ToList());

        static bool IsList(View v) => v is ViewGroup && v.GetType().GetProperty("ItemsSource") != null;

        /// <summary>A bound list's shown row views.</summary>
        public static IList<View> Rows(View list) => ((ViewGroup)list).Children.Where(v => v.Visibility == ViewStates.Visible).ToList();

        /// <summary>The shown texts under a view, in order.</summary>
        public static IList<string> Texts(View v) => v.Descendants().OfType<TextView>().Where(IsShown).Select(Shown).Where(s => s != null).ToList();

        /// <summary>A row's view as text: its text, or its image.</summary>
        static string Shown(View v) => v is TextView t ? (t.Text.Length > 0 ? t.Text.Replace("\n", " / ") : null) : v is ImageView iv && iv.Drawable != null ? "img " + iv.Drawable : null;

        /// <summary>The top screen as text.</summary>
        public static string Screen() => Ui(() =>
        {
            var sb = new StringBuilder();
            var top = Top;
            if (top == null) sb.AppendLine(Killed ? "(app closed)" : "(no activity)");
            else { sb.AppendLine("== " + top.GetType().Name + (top.Title != null ? " \"" + top.Title + "\"" : "")); Dump(top.Window.DecorView, 1, sb); }
            foreach (var d in Dialogs.ToList())
            {
                sb.AppendLine("== dialog" + (d.GetType() == typeof(Dialog) ? "" : " " + d.GetType().Name) + (d.Title != null ? " \"" + d.Title + "\"" : "") + (d is ProgressDialog p && p.Message != null ? " " + p.Message : ""));
                Dump(d.Window.DecorView, 1, sb);
            }
            foreach (var m in PopupMenus.ToList()) sb.AppendLine("== menu: " + string.Join(" | ", m.Items.Select((x, i) => i + " " + x.TitleFormatted)));
            var map = Map;
            if (map != null)
            {
                var c = map.CameraPosition;
                sb.AppendLine(Inv($"== map camera {c.Target} z{c.Zoom:0.#}{(map.MyLocationEnabled ? " my-location" : "")}, {map.Markers.Count} markers, {map.Polylines.Count} lines"));
                foreach (var (mk, i) in map.Markers.Select((x, i) => (x, i)).Take(15))
                    sb.AppendLine($"  marker {i} \"{mk.Title}\"{(mk.Snippet != null ? " - " + mk.Snippet : "")} {mk.Position}{(mk.IsInfoWindowShown ? " (info)" : "")}");
                if (map.Markers.Count > 15) sb.AppendLine($"  ... {map.Markers.Count - 15} more markers");
                foreach (var l in map.Polylines) sb.AppendLine($"  line {l.Points.Count} points {new Graphics.Color(l.Color)}");
            }
            lock (PermissionRequests) foreach (var r in PermissionRequests) sb.AppendLine("== permission prompt: " + string.Join(", ", r.Permissions.Select(x => x.Substring(x.LastIndexOf('.') + 1))));
            lock (Spoken) { foreach (var s in Spoken.Skip(_spokenShown)) sb.AppendLine("== spoken: " + s); _spokenShown = Spoken.Count; }
            lock (OpenedUrls) foreach (var u in OpenedUrls) sb.AppendLine("== opened: " + u);
            lock (Errors) { foreach (var e in Errors.Skip(_errorsShown)) sb.AppendLine("== crash: " + e.GetType().Name + ": " + e.Message + " @ " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim()); _errorsShown = Errors.Count; }
            if (KeyboardShown) sb.AppendLine("== keyboard");
            return sb.ToString();
        });

        /// <summary>The map on screen: the last one made while the top activity lives.</summary>
        public static GoogleMap Map { get { lock (Maps) return Maps.LastOrDefault(); } }

        static string Inv(FormattableString s) => s.ToString(CultureInfo.InvariantCulture);

        static void Dump(View v, int depth, StringBuilder sb)
        {
            if (v.Visibility != ViewStates.Visible) return;
            var pad = new string(' ', depth * 2);
            var id = IdName(v.Id);
            var type = v.LayoutClass?.Split('.').Last() ?? v.GetType().Name;
            if (v is TabHost th)
            {
                sb.AppendLine(pad + "tabs: " + string.Join(" ", th.Tabs.Select(t => t.Tag == th.CurrentTabTag ? "[" + t.Tag + "]" : t.Tag)));
                foreach (var c in th.Children) Dump(c, depth, sb);
                return;
            }
            if (v is TabWidget) return;
            if (IsList(v))
            {
                var rows = Rows(v);
                sb.AppendLine($"{pad}{id ?? "#" + ShownLists().IndexOf(v)} {type} ({rows.Count} rows)");
                foreach (var (r, i) in rows.Select((r, i) => (r, i))) sb.AppendLine($"{pad}  {i}: {string.Join(" | ", r.Descendants().Where(IsShown).Select(Shown).Where(s => s != null))}");
                return;
            }
            var info = new List<string>();
            if (v is TextView t)
            {
                if (t.Text.Length > 0) info.Add("\"" + t.Text.Replace("\n", "\\n") + "\"");
                else if (!string.IsNullOrEmpty(t.Hint)) info.Add("hint \"" + t.Hint + "\"");
                if (t.HasFocus) info.Add("(focus)");
            }
            if (v is CompoundButton cb) info.Add(cb.Checked ? "[x]" : "[ ]");
            if (v is ImageView iv && iv.Drawable != null) info.Add("img " + iv.Drawable);
            if (v is Webkit.WebView wv) info.Add("url " + wv.Url);
            if (v.GetType().GetProperty("SlideOffset")?.GetValue(v) is float so) info.Add(Inv($"slide {so:0.##}")); // a sliding panel: 0 collapsed .. 1 expanded
            if (v is FragmentView fv) info.Add(fv.LayoutClass?.Split('.').Last() ?? fv.Fragment.GetType().Name);
            if (v.HasClickHandler && !(v is TextView tv && tv.Text.Length == 0 && id == null)) info.Add("*");
            if (!v.Enabled) info.Add("(disabled)");
            bool show = id != null || info.Count > 0 && !(v is ViewGroup && id == null && !v.HasClickHandler);
            if (show) sb.AppendLine(pad + (id ?? "-") + " " + type + (info.Count > 0 ? " " + string.Join(" ", info) : ""));
            if (v is ViewGroup g) foreach (var c in g.Children) Dump(c, show ? depth + 1 : depth, sb);
        }

        /// <summary>Taps the view or, when it takes no taps, the nearest parent that does (as a touch falls through to it).</summary>
        public static void Tap(View v) => Ui(() =>
        {
            for (var x = v; x != null; x = x.Parent)
                if (x.HasClickHandler || x is CompoundButton || x is EditText || x.Parent == null) { x.PerformClick(); return; }
        });

        /// <summary>Taps row <paramref name="index"/> of the list.</summary>
        public static void TapRow(View list, int index) => Ui(() =>
        {
            var m = list.GetType().GetMethod("PerformItemClick", new[] { typeof(int) });
            if (m != null) { m.Invoke(list, new object[] { index }); return; }
            var row = Rows(list)[index];
            Tap(row.HasClickHandler ? row : row.Descendants().FirstOrDefault(x => x.HasClickHandler) ?? row);
        });

        /// <summary>Runs one command line (see Commands); returns false for quit.</summary>
        public static bool Command(string line)
        {
            var a = System.Text.RegularExpressions.Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToArray();
            if (a.Length == 0 || a[0].StartsWith("#")) return true;
            double D(int i) => double.Parse(a[i], CultureInfo.InvariantCulture);
            string Rest(int i) => string.Join(" ", a.Skip(i));
            switch (a[0].ToLowerInvariant())
            {
                case "tap": Tap(Find(Rest(1))); break;
                case "row": TapRow(Find(a[1]), int.Parse(a[2])); break;
                case "type":
                    var et = (TextView)Find(a[1]);
                    // The whole text is replaced in one assignment, and a plain TextView takes it
                    // too. Typing on a device inserts characters one by one at the cursor, only
                    // into editable views.
                    Ui(() => { et.RequestFocus(); KeyboardShown = et is EditText; et.Text = Rest(2); });
                    break;
                case "focus": var f = Find(Rest(1)); Ui(() => f.RequestFocus()); break;
                case "menu":
                    Ui(() =>
                    {
                        var m = PopupMenus.LastOrDefault() ?? throw new InvalidOperationException("No menu open");
                        m.PerformItemClick(int.TryParse(a[1], out var i) ? m.Items[i] : m.Items.First(x => string.Equals(x.TitleFormatted, Rest(1), StringComparison.OrdinalIgnoreCase)));
                    });
                    break;
                case "dialog":
                    Ui(() =>
                    {
                        var d = TopDialog ?? throw new InvalidOperationException("No dialog open");
                        var arg = Rest(1);
                        // With no argument, Cancel is called directly. On a device, a touch
                        // outside a dialog cancels it only when the dialog was set to cancel on
                        // outside touch.
                        if (arg == "") { d.Cancel(); return; }
                        if (a[1] == "ok" && d is DatePickerDialog dp) { if (a.Length > 2) dp.Date = DateTime.ParseExact(a[2], "yyyy-MM-dd", CultureInfo.InvariantCulture); dp.PerformSet(); return; }
                        if (a[1] == "ok" && d is TimePickerDialog tp) { if (a.Length > 2) { var t = TimeSpan.ParseExact(a[2], "h\\:mm", CultureInfo.InvariantCulture); tp.HourOfDay = t.Hours; tp.Minute = t.Minutes; } tp.PerformSet(); return; }
                        var views = d.Window.DecorView.Descendants().Where(IsShown).ToList();
                        Tap(views.FirstOrDefault(x => string.Equals(IdName(x.Id), arg, StringComparison.OrdinalIgnoreCase))
                            ?? views.OfType<TextView>().FirstOrDefault(x => string.Equals(x.Text, arg, StringComparison.OrdinalIgnoreCase))
                            ?? throw new ArgumentException("No " + arg + " in the dialog"));
                    });
                    break;
                case "back": Ui(Back); break;
                case "tab":
                    Ui(() =>
                    {
                        var host = Top.Window.DecorView.Descendants().OfType<TabHost>().First();
                        var spec = host.Tabs.First(t => t.Tag == a[1]);
                        if (spec.Indicator != null) spec.Indicator.PerformClick(); else host.SetCurrentTabByTag(a[1]);
                    });
                    break;
                case "gps": Ui(() => SetLocation(D(1), D(2))); break;
                case "camera": Ui(() => Map.MoveTo(new CameraPosition(new LatLng(D(1), D(2)), a.Length > 3 ? (float)D(3) : Map.CameraPosition.Zoom))); break;
                case "marker":
                    Ui(() => { var ms = Map.Markers; Map.TapMarker(int.TryParse(a[1], out var i) ? ms[i] : ms.First(m => string.Equals(m.Title, Rest(1), StringComparison.OrdinalIgnoreCase))); });
                    break;
                case "maptap": Ui(() => Map.TapMap(new LatLng(D(1), D(2)))); break;
                case "permission": Ui(() => AnswerPermissions(a[1] == "grant", a[1] == "cancel")); break;
                case "network": NetworkConnected = a[1] == "on"; break;
                case "wait": Settle(TimeSpan.FromMilliseconds(D(1))); break;
                case "screen": case "help": break;
                case "quit": case "exit": return false;
                default: throw new ArgumentException("Unknown command " + a[0] + "; try help");
            }
            return true;
        }
    }
}

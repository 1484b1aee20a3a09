// Stands in for MvvmCross.Binding.Droid.BindingContext and the MvvmCross binding engine: local:MvxBind descriptions bind view properties and events to the data context, with value converters; EditText text binds both ways.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.UI;

namespace MvvmCross.Binding.Droid.BindingContext
{
    /// <summary>
    /// Turns local:MvxBind text into live view bindings. BindingInflate pushes its context onto a
    /// per-thread stack for the inflate call, so Current() can find it, and Bind splits each
    /// description into MvxViewBinding objects. Each binding walks its dotted path from the data
    /// context, listens to PropertyChanged at every step, converts the value and sets it on the
    /// view. Edits to EditText text or a CompoundButton's checked state are written back to the
    /// last property in the path, and setting DataContext re-points every binding made so far.
    /// </summary>
    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }
        View BindingInflate(int resourceId, ViewGroup viewGroup);
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : IMvxAndroidBindingContext
    {
        readonly List<MvxViewBinding> _bindings = new List<MvxViewBinding>();
        object _dataContext;

        public MvxAndroidBindingContext(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext = null)
        {
            Context = context;
            LayoutInflaterHolder = layoutInflaterHolder;
            _dataContext = dataContext;
        }

        public Context Context { get; }
        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                foreach (var b in _bindings.ToList()) b.SetSource(value);
            }
        }

        public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingInflate(resourceId, viewGroup, viewGroup != null);

        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            MvxAndroidBindingContextHelpers.Stack.Push(this);
            try { return Inflater.Inflate(Context, resourceId, viewGroup, attachToRoot, this); }
            finally { MvxAndroidBindingContextHelpers.Stack.Pop(); }
        }

        /// <summary>Binds "Target Path[, Converter=X][, ConverterParameter=Y][, FallbackValue=Z][, Mode=TwoWay]; ..." on the view.</summary>
        internal void Bind(View view, string description)
        {
            foreach (var part in description.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var sp = part.IndexOf(' ');
                var target = sp < 0 ? part : part.Substring(0, sp);
                var options = (sp < 0 ? "" : part.Substring(sp + 1)).Split(',').Select(o => o.Trim()).ToList();
                var path = options.Count > 0 && !options[0].Contains('=') ? options[0] : "";
                string Opt(string n) => options.Where(o => o.StartsWith(n + "=")).Select(o => o.Substring(n.Length + 1).Trim().Trim('\'', '"')).FirstOrDefault();
                var b = new MvxViewBinding(view, target, path, Opt("Converter"), Opt("ConverterParameter"), Opt("FallbackValue"), Opt("Mode"));
                _bindings.Add(b);
                b.SetSource(_dataContext);
            }
        }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        [ThreadStatic] static Stack<IMvxAndroidBindingContext> _stack;
        internal static Stack<IMvxAndroidBindingContext> Stack => _stack ??= new Stack<IMvxAndroidBindingContext>();

        /// <summary>The binding context that is inflating a layout on this thread, if any.</summary>
        public static IMvxAndroidBindingContext Current() => Stack.Count > 0 ? Stack.Peek() : null;
    }

    /// <summary>The value converters bindings name: "Visibility", "InvertedVisibility" and those the setup registers.</summary>
    public static class MvxValueConverterRegistry
    {
        static readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();
        public static void Register(string name, IMvxValueConverter converter) { lock (_converters) _converters[name] = converter; }
        internal static IMvxValueConverter Find(string name)
        {
            lock (_converters) return name == null ? null : _converters.TryGetValue(name, out var c) ? c : throw new InvalidOperationException("No value converter named " + name);
        }
    }

    internal class MvxViewBinding
    {
        readonly View _view;
        readonly string _target, _path, _fallback, _mode;
        readonly IMvxValueConverter _converter;
        readonly object _parameter;
        readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _subscriptions = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
        object _source, _value;
        bool _updating;

        public MvxViewBinding(View view, string target, string path, string converter, string parameter, string fallback, string mode)
        {
            _view = view; _target = target; _path = path == "." ? "" : path; _fallback = fallback; _mode = mode; _parameter = parameter;
            _converter = VisibilityConverter(converter) ?? MvxValueConverterRegistry.Find(converter);
            var ev = view.GetType().GetEvent(target);
            if (ev != null && ev.EventHandlerType == typeof(EventHandler))
                ev.AddEventHandler(view, new EventHandler((s, e) =>
                {
                    if (_value is ICommand c && c.CanExecute(null)) c.Execute(null);
                }));
            // Any mode other than OneWay writes edits back, so OneTime and OneWayToSource bindings
            // act two-way here and keep following PropertyChanged, whereas MvvmCross sets a
            // OneTime target only once and never writes it back.
            if (_mode != "OneWay" && target == "Text" && view is EditText et) et.TextChanged += (s, e) => WriteBack(et.Text);
            if (_mode != "OneWay" && target == "Checked" && view is CompoundButton cb) cb.CheckedChange += (s, e) => WriteBack(cb.Checked);
        }

        public void SetSource(object source)
        {
            _source = source;
            Refresh();
        }

        void Refresh()
        {
            foreach (var (s, h) in _subscriptions) s.PropertyChanged -= h;
            _subscriptions.Clear();
            object value = _source;
            var ok = true;
            foreach (var seg in Segments())
            {
                if (value is INotifyPropertyChanged npc)
                {
                    PropertyChangedEventHandler h = (s, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == seg.Name) Refresh(); };
                    npc.PropertyChanged += h;
                    _subscriptions.Add((npc, h));
                }
                if (value == null) { ok = false; break; }
                value = Read(value, seg);
            }
            if (!ok) value = null;
            var converted = _converter != null ? _converter.Convert(value, TargetType, _parameter, CultureInfo.CurrentUICulture) : value;
            if (converted == null && _fallback != null) converted = _fallback;
            _value = converted;
            if (!_updating) Apply(converted);
        }

        IEnumerable<(string Name, string Index)> Segments()
            => _path.Length == 0 ? Enumerable.Empty<(string, string)>() : _path.Split('.').Select(s =>
            {
                var b = s.IndexOf('[');
                return b < 0 ? (s, (string)null) : (s.Substring(0, b), s.Substring(b + 1).TrimEnd(']'));
            });

        static object Read(object obj, (string Name, string Index) seg)
        {
            var v = seg.Name.Length == 0 ? obj : obj.GetType().GetProperty(seg.Name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(obj)
                ?? obj.GetType().GetField(seg.Name)?.GetValue(obj);
            if (seg.Index == null || v == null) return v;
            if (v is IList list) return int.TryParse(seg.Index, out var i) && i < list.Count ? list[i] : null;
            if (v is IDictionary dict) return dict.Contains(seg.Index) ? dict[seg.Index] : null;
            return null;
        }

        void WriteBack(object viewValue)
        {
            var segs = Segments().ToList();
            if (_updating || segs.Count == 0 || _source == null) return;
            object owner = _source;
            foreach (var s in segs.Take(segs.Count - 1)) { owner = owner == null ? null : Read(owner, s); }
            var p = owner?.GetType().GetProperty(segs.Last().Name);
            if (p == null || !p.CanWrite) return;
            var v = _converter != null ? _converter.ConvertBack(viewValue, p.PropertyType, _parameter, CultureInfo.CurrentUICulture) : viewValue;
            _updating = true;
            try { p.SetValue(owner, Coerce(v, p.PropertyType)); }
            finally { _updating = false; }
        }

        PropertyInfo TargetProperty => _view.GetType().GetProperties().Where(p => p.Name == _target)
            .OrderBy(p => Depth(p.DeclaringType)).FirstOrDefault();

        static int Depth(Type t) { int d = 0; for (; t != null; t = t.BaseType) d--; return d; }

        Type TargetType => TargetProperty?.PropertyType ?? typeof(object);

        void Apply(object value)
        {
            switch (_target)
            {
                case "Visible": _view.Visibility = Truthy(value) ? ViewStates.Visible : ViewStates.Gone; return;
                case "Hidden": _view.Visibility = Truthy(value) ? ViewStates.Gone : ViewStates.Visible; return;
                case "BackgroundColor": _view.SetBackgroundColor(ToColor(value)); return;
                case "TextColor": (_view as TextView)?.SetTextColor(ToColor(value)); return;
                case "DrawableId": if (value is int id) (_view as ImageView)?.SetImageResource(id); return;
                case "DrawableName": if (value is string name && ResourceTable.Id("drawable", name) is int drawable && drawable != 0) (_view as ImageView)?.SetImageResource(drawable); return;
                case "Bitmap": (_view as ImageView)?.SetImageDrawable(value is Bitmap b ? new BitmapDrawable(b) : null); return;
            }
            if (_view.GetType().GetEvent(_target) != null) return;
            var p = TargetProperty;
            if (p == null || !p.CanWrite) return;
            p.SetValue(_view, Coerce(value, p.PropertyType));
        }

        static object Coerce(object value, Type type)
        {
            if (type == typeof(ViewStates) && !(value is ViewStates)) return Truthy(value) ? ViewStates.Visible : ViewStates.Gone;
            if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (type == typeof(Color)) return ToColor(value);
            if (type == typeof(Drawable) && value is Bitmap bmp) return new BitmapDrawable(bmp);
            if (type == typeof(Java.Lang.Object)) return Java.Lang.Object.Box(value);
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum) return value is string s ? Enum.Parse(t, s, true) : Enum.ToObject(t, value);
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        static Color ToColor(object v) => v is Color c ? c : v is MvxColor m ? new Color(m.ARGB) : v is int i ? new Color(i) : new Color(0);

        internal static bool Truthy(object v)
        {
            switch (v)
            {
                case null: return false;
                case bool b: return b;
                case int i: return i > 0;
                case double d: return d > 0;
                case string s: return !string.IsNullOrWhiteSpace(s);
                case ViewStates vs: return vs == ViewStates.Visible;
                default: return true;
            }
        }

        static IMvxValueConverter VisibilityConverter(string name)
            => name == "Visibility" || name == "InvertedVisibility" ? new VisibilityValueConverter(name == "InvertedVisibility") : null;

        class VisibilityValueConverter : MvxValueConverter
        {
            readonly bool _inverted;
            public VisibilityValueConverter(bool inverted) { _inverted = inverted; }
            public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
                => Truthy(value) != _inverted ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

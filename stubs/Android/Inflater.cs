// Stands in for Android's layout inflater and MvvmCross's binding inflater: builds views from Resources/layout XML (element name to view type, android:id/text/visibility/background, children) and hands local:MvxBind to the binding context.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;

namespace Android
{
    internal class XmlAttributeSet : IAttributeSet
    {
        readonly XElement _e;
        public XmlAttributeSet(XElement e) { _e = e; }
        public string GetAttributeValue(string namespaceUri, string name)
            => _e.Attributes().FirstOrDefault(a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri))?.Value;
    }

    internal static class Inflater
    {
        static readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();
        static readonly string[] Namespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit.", "MvvmCross.Binding.Droid.Views.", "MvvmCross.Droid.Support.V7.RecyclerView." };

        internal static string Attr(XElement e, string name) => new XmlAttributeSet(e).GetAttributeValue(null, name);

        internal static View Inflate(Context context, int resource, ViewGroup root, bool attachToRoot, MvxAndroidBindingContext binding)
        {
            var xml = ResourceTable.Xml("layout", resource);
            // A merge layout puts its children into root even when attachToRoot is false, and a
            // null root ends in a NullReferenceException; Android's inflater throws an
            // InflateException in both cases.
            if (xml.Name.LocalName == "merge")
            {
                foreach (var c in xml.Elements()) root.AddView(Build(context, c, binding));
                return root;
            }
            var view = Build(context, xml, binding);
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        static View Build(Context context, XElement e, MvxAndroidBindingContext binding)
        {
            var name = e.Name.LocalName;
            View view;
            if (name == "include")
            {
                view = Inflate(context, ResourceTable.Ref(Attr(e, "layout")), null, false, binding);
                var incId = Attr(e, "id");
                if (incId != null) view.Id = ResourceTable.Ref(incId);
                return view;
            }
            var attrs = new XmlAttributeSet(e);
            if (name == "fragment")
            {
                var cls = Attr(e, "name") ?? Attr(e, "class");
                var fType = cls == null ? null : FindType(cls);
                var fragment = fType != null && typeof(Fragment).IsAssignableFrom(fType) ? (Fragment)Activator.CreateInstance(fType) : new Fragment();
                fragment.Id = ResourceTable.Ref(Attr(e, "id"));
                fragment.Activity = context as Activity;
                view = new FragmentView(context, fragment) { LayoutClass = cls };
            }
            else
            {
                var cls = name == "view" ? Attr(e, "class") : name;
                var type = FindType(cls);
                view = type == null ? null : Create(type, context, attrs);
                // An element whose type isn't found, isn't a concrete view or has no Context
                // constructor becomes a FrameLayout (if it has children) or a plain View, with the
                // name kept in LayoutClass; Android's inflater throws an InflateException instead.
                if (view == null) view = e.HasElements ? new FrameLayout(context) { LayoutClass = cls } : new View(context) { LayoutClass = cls };
            }
            Apply(view, attrs);
            if (view is ViewGroup g && !(view is FragmentView))
                foreach (var c in e.Elements()) g.AddView(Build(context, c, binding));
            var bind = attrs.GetAttributeValue(null, "MvxBind");
            if (bind != null && binding != null) binding.Bind(view, bind);
            return view;
        }

        static View Create(Type type, Context context, IAttributeSet attrs)
        {
            if (!typeof(View).IsAssignableFrom(type) || type.IsAbstract) return null;
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            try
            {
                var c2 = type.GetConstructor(flags, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
                if (c2 != null) return (View)c2.Invoke(new object[] { context, attrs });
                var c1 = type.GetConstructor(flags, null, new[] { typeof(Context) }, null);
                return c1 == null ? null : (View)c1.Invoke(new object[] { context });
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        static void Apply(View v, IAttributeSet a)
        {
            string Get(string n) => a.GetAttributeValue(null, n);
            var id = Get("id");
            if (id != null) v.Id = ResourceTable.Ref(id);
            var tag = Get("tag");
            if (tag != null) v.Tag = ResourceTable.Text(tag);
            switch (Get("visibility"))
            {
                case "gone": v.Visibility = ViewStates.Gone; break;
                case "invisible": v.Visibility = ViewStates.Invisible; break;
            }
            var bg = Drawable.FromReference(Get("background"));
            if (bg != null) v.Background = bg;
            if (Get("enabled") == "false") v.Enabled = false;
            if (Get("clickable") == "true") v.Clickable = true;
            if (v is TextView t)
            {
                var text = Get("text");
                if (text != null) t.Text = ResourceTable.Text(text);
                t.Hint = ResourceTable.Text(Get("hint"));
                var color = Get("textColor");
                if (color != null) t.SetTextColor(new Graphics.Color(ResourceTable.Color(color)));
            }
            if (v is CompoundButton cb && Get("checked") == "true") cb.Checked = true;
            if (v is ImageView iv) iv.Drawable = Drawable.FromReference(Get("src"));
            if (v is LinearLayout ll && Get("orientation") == "vertical") ll.Orientation = Widget.Orientation.Vertical;
            var template = Get("MvxItemTemplate");
            var p = template == null ? null : v.GetType().GetProperty("ItemTemplateId");
            if (p != null && p.CanWrite) p.SetValue(v, ResourceTable.Ref(template));
        }

        internal static Type FindType(string name)
        {
            lock (_types)
            {
                if (_types.TryGetValue(name, out var t)) return t;
                var all = AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic)
                    .SelectMany(x => { try { return x.GetTypes(); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where(y => y != null).ToArray(); } })
                    .Where(y => typeof(View).IsAssignableFrom(y) || typeof(Fragment).IsAssignableFrom(y)).ToList();
                var simple = name.Substring(name.LastIndexOf('.') + 1);
                if (name.StartsWith("Mvx.")) name = simple;
                // Names match case-insensitively, and a dotted name with no exact match falls back
                // to any view or fragment type with the same simple name; Android loads only the
                // exact, case-sensitive class.
                t = all.FirstOrDefault(y => string.Equals(y.FullName, name, StringComparison.OrdinalIgnoreCase))
                    ?? all.FirstOrDefault(y => string.Equals(y.GetCustomAttribute<Runtime.RegisterAttribute>()?.Name, name, StringComparison.OrdinalIgnoreCase))
                    ?? Namespaces.Select(ns => all.FirstOrDefault(y => y.FullName == ns + simple)).FirstOrDefault(y => y != null)
                    ?? (name.Contains('.') ? all.FirstOrDefault(y => y.Name == simple) : null);
                return _types[name] = t;
            }
        }
    }
}

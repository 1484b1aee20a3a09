// Stands in for Android's resource table (R ids, values/*.xml, layout/ and menu/ XML) as the app's generated Resource class and Resources/ folder give it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android
{
    internal static class ResourceTable
    {
        static readonly Dictionary<int, (string Type, string Name)> _byId = new Dictionary<int, (string, string)>();
        static readonly Dictionary<string, int> _byName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static Type _class;
        static bool _loaded;

        static void Load()
        {
            if (_loaded) return;
            lock (_byId)
            {
                if (_loaded) return;
                _class = Device.ResourceClass ?? AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a != typeof(ResourceTable).Assembly)
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                    .FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null && t.GetNestedType("Id") != null);
                if (_class != null)
                    foreach (var nested in _class.GetNestedTypes())
                    {
                        if (nested.Name == "Styleable") continue;
                        var type = nested.Name == "Dimension" ? "dimen" : nested.Name == "Attribute" ? "attr" : nested.Name.ToLowerInvariant();
                        foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        {
                            var id = (int)f.GetValue(null);
                            _byId[id] = (type, f.Name);
                            _byName[type + "/" + f.Name] = id;
                        }
                    }
                var dir = Dir;
                // Only the unqualified values folder is read. Android would also choose among
                // qualified folders such as values-night or values-de by the device's
                // configuration.
                if (dir != null && Directory.Exists(Path.Combine(dir, "values")))
                    foreach (var file in Directory.GetFiles(Path.Combine(dir, "values"), "*.xml"))
                        foreach (var e in XDocument.Load(file).Root.Elements())
                        {
                            var name = (string)e.Attribute("name");
                            if (name != null) _values[(e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName) + "/" + name] = Unquote(e.Value);
                        }
                _loaded = true;
            }
        }

        internal static string Dir
        {
            get
            {
                if (Device.ResourcesDir != null) return Device.ResourcesDir;
                for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                {
                    if (Directory.Exists(Path.Combine(d.FullName, "Resources", "layout"))) return Device.ResourcesDir = Path.Combine(d.FullName, "Resources");
                    foreach (var sub in d.GetDirectories())
                        if (Directory.Exists(Path.Combine(sub.FullName, "Resources", "layout"))) return Device.ResourcesDir = Path.Combine(sub.FullName, "Resources");
                }
                return null;
            }
        }

        internal static Type ResourceClass { get { Load(); return _class; } }

        internal static (string Type, string Name) Name(int id)
        {
            Load();
            return _byId.TryGetValue(id, out var n) ? n : (null, null);
        }

        internal static int Id(string type, string name)
        {
            Load();
            return _byName.TryGetValue(type + "/" + name, out var id) ? id : 0;
        }

        /// <summary>"@string/x", "@+id/x", "@android:id/x" to an id; a new id is made for unknown names.</summary>
        internal static int Ref(string reference)
        {
            if (string.IsNullOrEmpty(reference) || reference[0] != '@') return 0;
            var r = reference.TrimStart('@', '+');
            var system = r.StartsWith("android:");
            if (system) r = r.Substring(8);
            var parts = r.Split('/');
            var id = system ? SystemId(parts[0], parts[1]) : Id(parts[0], parts[1]);
            if (id == 0)
                lock (_byName)
                {
                    if (!_byName.TryGetValue((system ? "android:" : "") + parts[0] + "/" + parts[1], out id))
                    {
                        // A reference with no compiled id gets an id made here at run time. In an
                        // Android build, aapt assigns @+id ids when it builds the app, and a
                        // reference to an unknown resource fails the build.
                        id = 0x01000000 + _byName.Count + 1;
                        _byName[(system ? "android:" : "") + parts[0] + "/" + parts[1]] = id;
                        _byId[id] = (parts[0], parts[1]);
                    }
                }
            return id;
        }

        static int SystemId(string type, string name)
        {
            var nested = typeof(Resource).GetNestedTypes().FirstOrDefault(t => string.Equals(t.Name, type, StringComparison.OrdinalIgnoreCase));
            var f = nested?.GetFields().FirstOrDefault(x => string.Equals(x.Name, name.Replace("_", ""), StringComparison.OrdinalIgnoreCase));
            return f == null ? 0 : (int)f.GetValue(null);
        }

        /// <summary>A value in double quotes keeps its spaces, without the quotes (as aapt compiles it).</summary>
        static string Unquote(string v) => v.Length > 1 && v[0] == '"' && v[v.Length - 1] == '"' ? v.Substring(1, v.Length - 2) : v;

        internal static string Value(string type, string name)
        {
            Load();
            if (!_values.TryGetValue(type + "/" + name, out var v)) return null;
            return v.StartsWith("@") && v.Contains('/') ? Value(v.Substring(1).Split('/')[0], v.Split('/')[1]) : v;
        }

        internal static string Value(int id)
        {
            var (type, name) = Name(id);
            return type == null ? null : Value(type, name);
        }

        /// <summary>Text of android:text and the like: "@string/x" is looked up, other text is kept.</summary>
        internal static string Text(string raw)
            => raw != null && raw.StartsWith("@string/") ? Value("string", raw.Substring(8)) ?? raw : raw;

        internal static int Color(string raw)
        {
            if (raw == null) return 0;
            if (raw.StartsWith("@")) raw = Value(raw.Substring(1).Split('/')[0], raw.Split('/')[1]);
            // A missing color, or one not written as #hex, gives 0 here. Android's getColor throws
            // Resources.NotFoundException for a color it cannot resolve.
            if (raw == null || !raw.StartsWith("#")) return 0;
            var hex = raw.Substring(1);
            if (hex.Length == 3 || hex.Length == 4) hex = string.Concat(hex.Select(c => new string(c, 2)));
            var v = Convert.ToUInt32(hex, 16);
            return (int)(hex.Length == 6 ? 0xFF000000 | v : v);
        }

        internal static XElement Xml(string folder, int id)
        {
            var (_, name) = Name(id);
            var dir = Path.Combine(Dir ?? ".", folder);
            var file = name == null || !Directory.Exists(dir) ? null : Directory.GetFiles(dir)
                .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
            if (file == null) throw new Content.Res.Resources.NotFoundException($"{folder} resource {name ?? id.ToString()} not found");
            return XDocument.Load(file).Root;
        }
    }
}

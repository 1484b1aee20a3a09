// Stands in for Java.Lang, Java.Lang.Reflect and Java.IO of Xamarin.Android: the peer object base, boxing of Java values, and the reflection the menu hack uses.
using System;
using System.Reflection;

namespace Java.Lang
{
    public interface ICharSequence { }

    public class Object : IDisposable
    {
        internal object Boxed;
        public Class Class => new Class(Boxed?.GetType() ?? GetType());
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
        internal static Object Box(object v) => v == null ? null : v as Object ?? new Object { Boxed = v };
        internal object Unbox() => Boxed ?? this;
        public static implicit operator Object(int v) => Box(v);
        public static implicit operator Object(bool v) => Box(v);
        public static implicit operator Object(string v) => Box(v);
        public static explicit operator int(Object o) => (int)o.Boxed;
        public static explicit operator bool(Object o) => (bool)o.Boxed;
        public static explicit operator string(Object o) => (string)o?.Boxed;
        public override string ToString() => Boxed?.ToString() ?? base.ToString();
        public override bool Equals(object obj) => Boxed != null && obj is Object o ? Equals(Boxed, o.Boxed) : base.Equals(obj);
        public override int GetHashCode() => Boxed?.GetHashCode() ?? base.GetHashCode();
    }

    public sealed class String : Object, ICharSequence
    {
        public String(string s) { Boxed = s; }
    }

    public sealed class Boolean : Object
    {
        public static readonly Class Type = new Class(typeof(bool));
    }

    public class Class : Object
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase;
        internal readonly System.Type Type;
        internal Class(System.Type t) { Type = t; }
        public Reflect.Field GetDeclaredField(string name)
        {
            // The search ignores case, can also find inherited fields, and a miss throws a plain
            // Java.Lang.Exception; Java's getDeclaredField is case-sensitive, looks only at the
            // class's own fields and throws NoSuchFieldException.
            var f = Type.GetField(name, All) ?? throw new Exception("NoSuchFieldException: " + name);
            return new Reflect.Field(f);
        }
        public Reflect.Method GetDeclaredMethod(string name, params Class[] parameterTypes)
        {
            // Only the name, ignoring case, and the parameter count are compared; the given
            // parameter types are not.
            foreach (var m in Type.GetMethods(All))
                if (string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == parameterTypes.Length)
                    return new Reflect.Method(m);
            throw new Exception("NoSuchMethodException: " + name);
        }
    }

    public class Exception : System.Exception
    {
        public Exception(string message) : base(message) { }
    }
}

namespace Java.Lang.Reflect
{
    public class Field : Java.Lang.Object
    {
        readonly FieldInfo _f;
        internal Field(FieldInfo f) { _f = f; }
        public bool Accessible { get; set; }
        public Java.Lang.Object Get(Java.Lang.Object obj) => Java.Lang.Object.Box(_f.GetValue(obj.Unbox()));
    }

    public class Method : Java.Lang.Object
    {
        readonly MethodInfo _m;
        internal Method(MethodInfo m) { _m = m; }
        public Java.Lang.Object Invoke(Java.Lang.Object obj, params Java.Lang.Object[] args)
            => Java.Lang.Object.Box(_m.Invoke(obj?.Unbox(), Array.ConvertAll(args ?? new Java.Lang.Object[0], a => a?.Unbox())));
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message) { }
    }
}

// Stands in for MvvmCross.Platform.Core (main-thread dispatch), MvvmCross.Platform.UI (MvxColor),
// MvvmCross.Platform.Converters (value converters) and MvvmCross.Platform.Platform (serializer interfaces).
using System;
using System.Globalization;
using System.IO;

namespace MvvmCross.Platform.Core
{
    /// <summary>Runs an action on the UI thread; a platform registers its own in the IoC container.</summary>
    public interface IMvxMainThreadDispatcher
    {
        bool RequestMainThreadAction(Action action, bool maskExceptions = true);
    }

    /// <summary>Default dispatcher where there is no UI thread: runs the action at once on the caller's thread.</summary>
    public class MvxInlineMainThreadDispatcher : IMvxMainThreadDispatcher
    {
        public virtual bool RequestMainThreadAction(Action action, bool maskExceptions = true)
        {
            action();
            return true;
        }
    }

    public static class MvxMainThreadDispatcher
    {
        private static readonly IMvxMainThreadDispatcher Inline = new MvxInlineMainThreadDispatcher();

        /// <summary>The registered IMvxMainThreadDispatcher, or the inline one when none is registered.</summary>
        public static IMvxMainThreadDispatcher Instance
            => Mvx.TryResolve<IMvxMainThreadDispatcher>(out var d) ? d : Inline;
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        protected IMvxMainThreadDispatcher Dispatcher => MvxMainThreadDispatcher.Instance;

        protected void InvokeOnMainThread(Action action) => Dispatcher.RequestMainThreadAction(action);
    }
}

namespace MvvmCross.Platform.UI
{
    /// <summary>An ARGB color with 0-255 components.</summary>
    public class MvxColor
    {
        public MvxColor(int red, int green, int blue, int alpha = 255)
        {
            R = red & 0xFF;
            G = green & 0xFF;
            B = blue & 0xFF;
            A = alpha & 0xFF;
        }

        /// <summary>From 0xRRGGBB and a separate alpha.</summary>
        public MvxColor(int rgb, int alpha) : this(rgb >> 16, rgb >> 8, rgb, alpha) { }

        /// <summary>From 0xAARRGGBB.</summary>
        public MvxColor(int argb) : this(argb >> 16, argb >> 8, argb, argb >> 24) { }

        public int R { get; }
        public int G { get; }
        public int B { get; }
        public int A { get; }

        public int ARGB => (A << 24) | (R << 16) | (G << 8) | B;

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }
}

namespace MvvmCross.Platform.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>Base converter: passes values through unless overridden; ConvertBack is unsupported.</summary>
    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value;

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException(GetType().Name + " cannot convert back");
    }
}

namespace MvvmCross.Platform.Platform
{
    public interface IMvxTextSerializer
    {
        T DeserializeObject<T>(string inputText);
        string SerializeObject(object toSerialise);
        object DeserializeObject(Type type, string inputText);
    }

    public interface IMvxJsonConverter : IMvxTextSerializer
    {
        T DeserializeObject<T>(Stream stream);
    }
}

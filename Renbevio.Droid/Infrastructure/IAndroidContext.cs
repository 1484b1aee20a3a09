/*
 * Wraps an Android Context behind an interface, so other code can depend on IAndroidContext
 * instead of a concrete activity.
 */
using Android.Content;

namespace Renbevio.Droid.Infrastructure
{
    public interface IAndroidContext
    {
        Context Context { get; }
    }

    public class AndroidContext : IAndroidContext
    {
        public AndroidContext(Context c)
        {
            Context = c;
        }
        public Context Context { get; private set; }
    }
}

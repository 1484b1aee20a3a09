using Android.App;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;

namespace Renbevio.Droid.Views
{
    /// <summary>
    /// The monitoring edition's screen: the result of each server test, the tries before an
    /// alert, and testing on or off.
    /// </summary>
    [Activity]
    public class MonitoringView : BaseActivity<MonitoringViewModel>
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.monitoring_view);
        }
    }
}

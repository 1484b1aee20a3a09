/*
 * Activity bound to SavedTripsViewModel that just inflates the empty_view layout once its view
 * model has been attached.
 */
using Android.App;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Droid.Shared.Attributes;
using MvvmCross.Droid.Views;

namespace Renbevio.Droid.Views
{
    [Activity]
    public class EmptyView : BaseActivity<SavedTripsViewModel>
    {
		protected override void OnViewModelSet()
		{
			base.OnViewModelSet();

			SetContentView(Resource.Layout.empty_view);

		}

    }
}

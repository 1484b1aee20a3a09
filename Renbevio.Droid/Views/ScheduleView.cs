/*
 * Lists schedule items in a recycler view whose template selector picks each item's layout. On
 * resume it records a Schedule view and, if the list is empty and not loading, starts the first
 * load on a background task without awaiting it. Back closes an open detail item before leaving
 * the activity.
 */
using Android.App;
using Android.Views;
using MvvmCross.Droid.Shared.Attributes;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Renbevio.Droid.Controls;
using Android.Graphics;
using Renbevio.Droid.Controls.Adapters;
using Renbevio.Droid.Framework;
using Renbevio.Droid.Controls.TemplateSelector;
using Renbevio.Presentation.ViewModels;
using System;
using Renbevio.Business.Analytics;
using MvvmCross.Platform;
using System.Threading.Tasks;

namespace Renbevio.Droid.Views
{
    [Activity]
    public class ScheduleView : BaseActivity<ScheduleViewModel>
    {
        IAnalyticsService _analytics;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.schedule_view);

            var list = FindViewById<MvxRecyclerView>(Resource.Id.schedules);

            list.Adapter = new TransportListItemAdapter(this, BindingContext);
            list.ItemTemplateSelector = new TransportItemTemplateSelector();

            _analytics = Mvx.Resolve<IAnalyticsService>();
        }

        protected override void OnResume()
        {
            _analytics.TrackView("Schedule");

            base.OnResume();
            // Task.Run returns at once, so OnResume does not wait for the data; the view model's
            // bindings update the list when the load finishes.
            if (ViewModel.AllItems.Count == 0 && !ViewModel.IsLoading)
                Task.Run(async () =>
                {
                    await ViewModel.LoadFirstData();
                });
        }

        public override void OnBackPressed()
        {
            // Find returns the first item showing details, or null if there is none. That item's
            // BackToList command is run with the item itself; only when no item is open does back
            // leave the activity.
            var item = ViewModel.AllItems.Find(i => i.ShowDetails);
            if (item != null)
               item.BackToList.Execute(item);
            else
                base.OnBackPressed();
        }

    }
}

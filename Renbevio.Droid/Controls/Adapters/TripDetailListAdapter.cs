/*
 * Chooses a row layout for trip-detail steps by the step's Line value: Walk and WalkUp use
 * cell_detail_step, and every other value uses cell_detail_walk.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Renbevio.Common;
using Renbevio.Presentation;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;

namespace Renbevio.Droid.Controls.Adapters
{
    public class TripDetailListAdapter : BaseListAdapter
    {
        public TripDetailListAdapter(Activity activity, IMvxAndroidBindingContext bindingContext, ListView listView) : base(activity, bindingContext, listView)
        {

        }

        /// <summary>
        /// The templateId passed in is ignored in favour of the layout chosen from the step.
        /// </summary>
        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            // Every data context must be a TripDetailItemViewModel; any other object gives null
            // here, and the next line then throws.
            var source = dataContext as TripDetailItemViewModel;
            var stepType = source.Line;
            switch (stepType)
            {
                case TripDetailStep.Walk:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_detail_step);

                case TripDetailStep.WalkUp:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_detail_step);

                default:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_detail_walk);
            }
        }
    }
}

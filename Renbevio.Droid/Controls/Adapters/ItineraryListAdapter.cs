/*
 * List adapter for itineraries that picks a layout for each row's data context and paints rows in
 * two alternating background colors. It relies on the base class's empty and null placeholders for
 * the special rows.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;
using System.Linq;

namespace Renbevio.Droid.Controls.Adapters
{
    public class ItineraryListAdapter : BaseListAdapter
    {
        private int[] colors = new int[] { Resource.Color.itinerary_background_odd, Resource.Color.itinerary_background_even };
        public ItineraryListAdapter(Activity activity, IMvxAndroidBindingContext bindingContext , ListView listView) : base(activity, bindingContext, listView)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = base.GetView(position, convertView, parent);

            // The background is set after base.GetView, so it replaces any layout background;
            // position 3 gives 3 % 2 = 1, the even color, and position 0 gives the odd color.
            int colorPos = position % colors.Count();
            view.SetBackgroundResource(colors[colorPos]);
            return view;
        }

        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            // The empty placeholder is bound to EmptySourceViewModel instead, so the empty row
            // shows that model's data.
            if (dataContext == _emptySourceItem)
                return base.GetBindableView(convertView, EmptySourceViewModel, parent, Resource.Layout.item_trip_empty);

            if (dataContext == _nullSourceItem)
                return base.GetBindableView(convertView, null, parent, Resource.Layout.item_loadmore);
            
            if (dataContext is ItineraryViewModel)
                return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_trip);

            // Any item that is not an ItineraryViewModel uses the trip number layout.
            return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_trip_number);
        }
    }
}

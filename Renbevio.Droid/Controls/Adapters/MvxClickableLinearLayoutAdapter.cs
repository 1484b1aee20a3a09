using Android.Content;
using Android.Views;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Controls.Adapters
{
    public class MvxClickableLinearLayoutAdapter : MvxAdapterWithChangedEvent, View.IOnClickListener
    {
        public delegate void ItemClickDelegate(object item);

        public ItemClickDelegate OnItemClick;

        public MvxClickableLinearLayoutAdapter(Context context) : base(context)
        { }

        /// <summary>
        /// Reads back the position stored by GetView; nothing is reported when the item is null or
        /// no handler is attached.
        /// </summary>
        public void OnClick(View view)
        {
            var position = (int)view.Tag;
            var item = GetRawItem(position);
            if (item != null && OnItemClick != null)
                OnItemClick(item);
        }

        /// <summary>
        /// The tag is written on every call, so a recycled view always carries its current
        /// position.
        /// </summary>
        protected override View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            // create the view as normal
            var view = base.GetView(position, convertView, parent, templateId);
            // hook up a click listener
            view.SetOnClickListener(this);
            // set the view tag, so we know on click what the position was
            view.Tag = position;
            return view;
        }
    }
}

/*
 * MvvmCross-bound linear layout that sends item clicks from its adapter to a bindable ItemClick
 * command. The constructor hands this layout's OnItemClick to the adapter as its click callback.
 */
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Renbevio.Droid.Controls.Adapters;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Controls
{
    public class MvxClickableLinearLayout : MvxLinearLayout
    {
        public MvxClickableLinearLayout(Context context, IAttributeSet attrs) : this(context, attrs, new MvxClickableLinearLayoutAdapter(context))
        {
        }

        public MvxClickableLinearLayout(Context context, IAttributeSet attrs, MvxClickableLinearLayoutAdapter adapter) : base(context, attrs, adapter)
        {
            // Checks the adapter as stored by the base class, so the callback is wired only when
            // that adapter is clickable.
            if (Adapter is MvxClickableLinearLayoutAdapter clickableAdapter)
            {
                clickableAdapter.OnItemClick = OnItemClick;
            }
        }

        public ICommand ItemClick { get; set; }

        public void OnItemClick(object item)
        {
            // A click is dropped when no command is bound or CanExecute refuses the item.
            if (ItemClick != null && ItemClick.CanExecute(item))
            {
                ItemClick.Execute(item);
            }
        }
    }
}

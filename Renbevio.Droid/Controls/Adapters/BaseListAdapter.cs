/*
 * Base class for list adapters that keeps the host ListView and two placeholder objects standing
 * for an empty or a null items source. Subclasses compare bound items against these placeholders
 * by reference to pick special rows.
 */
using System.Collections;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Controls.Adapters
{
	public abstract class BaseListAdapter : MvxAdapter
	{
		protected readonly ListView _listView;
		protected IEnumerable _originalItemsSource;
		protected readonly object _emptySourceItem = new object();
		protected readonly object _nullSourceItem = new object();

		public BaseListAdapter(Activity activity, IMvxAndroidBindingContext bindingContext, ListView listView) : base(activity, bindingContext)
		{
			_listView = listView;
		}

		object _emptySourceViewModel;

		public object EmptySourceViewModel
		{
			get
			{
				return _emptySourceViewModel;
			}
			set
			{
				_emptySourceViewModel = value;

				// A null source skips the relayout, and Any stops after the first element, so the
				// list lays out again only when the empty placeholder may be showing.
				if (_originalItemsSource != null && !_originalItemsSource.Cast<object>().Any())
				{
					_listView.RequestLayout();
				}
			}
		}
	}
}

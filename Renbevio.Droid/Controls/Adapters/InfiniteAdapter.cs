/*
 * MvvmCross adapter that adds one extra trailing row after the real items, found by reference to
 * LoadMoreDataContext, while CanLoadMore is true. Binding that row runs LoadMoreCommand, so
 * reaching the list's end asks for more data. LoadMoreDataContext starts null, so no extra row
 * appears until SetLoadMoreCell is called.
 */
using System.Windows.Input;
using Android.Content;
using Android.Views;
using Renbevio.Common.Extensions;
using MvvmCross.Binding.ExtensionMethods;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Controls.Adapters
{
	public class InfiniteAdapter : MvxAdapter
	{
		public InfiniteAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
		{
			CanLoadMore = true;
		}

		public InfiniteAdapter(Context context) : base(context)
		{
			CanLoadMore = true;
		}

		protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
		{
			// Reference equality with the placeholder object means no real item can be mistaken
			// for the load-more row.
			if (dataContext == LoadMoreDataContext)
			{
				LoadMoreCommand.ExecuteIfPossible();
				return base.GetBindableView(convertView, dataContext, parent, LoadMoreItemTemplate);
			}
			else
				return base.GetBindableView(convertView, dataContext, parent, templateId);
		}

		public override int Count
		{
			get
			{
				if (ItemsSource == null)
					return 0;
				// With 5 items, CanLoadMore true and a load-more cell set, Count is 6; position 5
				// is the extra row.
				int count = ItemsSource.Count();
				if (CanLoadMore && LoadMoreDataContext != null)
					count++;
				return count;
			}
		}

		public override object GetRawItem(int position)
		{
			// The position just past the last real item (5 for 5 items) maps to the load-more
			// placeholder.
			if (position == ItemsSource.Count())
				return LoadMoreDataContext;
			else
				return ItemsSource.ElementAt(position);
		}

		public override int ViewTypeCount
		{
			get
			{
				return 2;
			}
		}

		public override int GetItemViewType(int position)
		{
			// The load-more row gets view type 1, so recycling never hands its view to a normal
			// item.
			if (position == ItemsSource.Count())
				return 1;
			else
				return base.GetItemViewType(position);
		}

		public ICommand LoadMoreCommand { get; set; }

		public object LoadMoreDataContext { get; set; }

		public int LoadMoreItemTemplate { get; set; }

		bool _canLoadMore;
		public bool CanLoadMore
		{
			get
			{
				return _canLoadMore;
			}
			set
			{
				_canLoadMore = value;
				// Notifying at once makes Count add or drop the extra row right away.
				NotifyDataSetChanged();
			}
		}

		public void SetLoadMoreCell(int templateId)
		{
			LoadMoreItemTemplate = templateId;
			// A fresh object gives a unique reference for the equality checks in GetBindableView.
			LoadMoreDataContext = new object();
		}
	}
}

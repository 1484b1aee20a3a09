/*
 * Builds an InfiniteAdapter configured with the load-more cell layout named in XML. It exposes the
 * adapter's load-more command, data context and flag as properties so that bindings can reach
 * them.
 */
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Renbevio.Droid.Controls.Adapters;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Behaviors
{
    [Register("renbevio.behaviors.ListViewInfiniteScrollBehavior")]
    public class ListViewInfiniteScrollBehavior : Behavior<MvxListView>
    {
		InfiniteAdapter _renbevioAdapter;
		
		public ListViewInfiniteScrollBehavior(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.ListViewInfiniteScrollBehavior);
			// Without the loadMoreCell attribute, the id passed to the adapter is -1.
			var loadMoreCellId = a.GetResourceId(Resource.Styleable.ListViewInfiniteScrollBehavior_loadMoreCell, -1);
			a.Recycle();
			_renbevioAdapter = new InfiniteAdapter(Context);
		    _renbevioAdapter.SetLoadMoreCell(loadMoreCellId);
		}

		public override void OnAttached()
		{

		}

		public override void OnDetached()
		{
		}

		/// <summary>
		/// The properties below store nothing themselves; reads and writes go straight to the
		/// adapter created in the constructor.
		/// </summary>
		public ICommand LoadMoreCommand
		{
			get { return _renbevioAdapter.LoadMoreCommand; }
			set { _renbevioAdapter.LoadMoreCommand = value; }
		}

		public object LoadMoreDataContext
		{
			get { return _renbevioAdapter.LoadMoreDataContext; }
			set { _renbevioAdapter.LoadMoreDataContext = value; }
		}

		public bool CanLoadMore
		{
			get { return _renbevioAdapter.CanLoadMore; }
			set { _renbevioAdapter.CanLoadMore = value; }
		}
    }
}

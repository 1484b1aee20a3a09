/*
 * Clickable linear layout whose inflation constructor supplies a FeedbackLinearLayoutAdapter, so
 * feedback items get layouts by feedback type while item clicks still reach ItemClick.
 */
using Android.Content;
using Android.Util;
using Renbevio.Droid.Controls.Adapters;

namespace Renbevio.Droid.Controls
{
	public class FeedbackLinearLayout : MvxClickableLinearLayout
	{
		public FeedbackLinearLayout(Context context, IAttributeSet attrs) : this(context, attrs, new FeedbackLinearLayoutAdapter(context))
		{
		}

		public FeedbackLinearLayout(Context context, IAttributeSet attrs, FeedbackLinearLayoutAdapter adapter) : base(context, attrs, adapter)
		{
		}
	}
}

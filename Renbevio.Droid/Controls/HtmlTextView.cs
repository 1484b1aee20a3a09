/*
 * Text view that treats any text set into it as HTML, converting it with Html.FromHtml into styled
 * spans before the base class shows it. All three constructors call Initialize, which does
 * nothing.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Java.Lang;

namespace Renbevio.Droid.Controls
{
	public class HtmlTextView : Android.Widget.TextView
	{
		public HtmlTextView(Context context) : base(context)
		{
			Initialize();
		}

		public HtmlTextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public HtmlTextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		void Initialize()
		{
		}

		public override void SetText(ICharSequence text, BufferType type)
		{
			// A null text shows as empty text.
			ISpanned spanned = Html.FromHtml(text?.ToString() ?? string.Empty);
			// The spans carry the formatting, so tags such as bold show as styled text rather than
			// literal markup.
			base.SetText(spanned, type);
		}
	}
}

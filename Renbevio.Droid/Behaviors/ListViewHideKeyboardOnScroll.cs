/*
 * Hides the soft keyboard as soon as the user starts dragging the target list. It does this by
 * listening to the list's scroll state while the behavior is attached to the window.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Android.Graphics;
using Android.Views.InputMethods;

namespace Renbevio.Droid.Behaviors
{
    /// <summary>
    /// The Java name lets layouts declare this behavior as an XML element.
    /// </summary>
    [Register("renbevio.behaviors.ListViewHideKeyboardOnScroll")]
    public class ListViewHideKeyboardOnScroll : Behavior<AbsListView>
    {
        public ListViewHideKeyboardOnScroll(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            
        }

        public override void OnAttached()
        {
            View.ScrollStateChanged += HideKeyboard;
        }

        public override void OnDetached()
        {
            View.ScrollStateChanged -= HideKeyboard;
        }

        private void HideKeyboard(object sender, AbsListView.ScrollStateChangedEventArgs e)
        {
            // Only a finger-driven scroll qualifies, so fling and idle states leave the keyboard
            // alone.
            if (e.ScrollState == ScrollState.TouchScroll)
            {
                var view = View;
                var manager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
                manager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
        }
    }
}

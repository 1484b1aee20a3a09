using Android.Content;
using Android.Util;
using Android.Widget;

namespace Renbevio.Droid.Controls
{
    /// <summary>
    /// A panel over the map that slides up from the bottom: collapsed, at its anchor point (a
    /// fraction of its travel) or expanded.
    /// </summary>
    public class RenbevioSlidingUpPanel : FrameLayout
    {
        public RenbevioSlidingUpPanel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public float AnchorPoint { get; set; }

        public bool OverlayContent { get; set; }

        /// <summary>
        /// How far the panel is open: 0 collapsed, AnchorPoint anchored, 1 expanded.
        /// </summary>
        public float SlideOffset { get; private set; }

        public void ExpandPane()
        {
            SlideOffset = 1f;
        }

        public void AnchorPane()
        {
            SlideOffset = AnchorPoint;
        }
    }
}

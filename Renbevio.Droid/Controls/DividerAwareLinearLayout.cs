using Android.Content;
using Android.Util;
using Android.Widget;

namespace Renbevio.Droid.Controls
{
    /// <summary>
    /// A vertical list layout that also keeps the height of the dividers drawn between its rows.
    /// </summary>
    public class DividerAwareLinearLayout : LinearLayout
    {
        public DividerAwareLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int DividerHeight { get; set; }
    }

    /// <summary>
    /// The indexes of LinearScrollView's styleable attributes, read from the app's resources;
    /// an attribute that the resources do not declare keeps -1 and is skipped.
    /// </summary>
    public static class LinearScrollViewStyleableResource
    {
        public static int[] LinearScrollViewStylableGroupId = new int[0];
        public static int LinearScrollViewDivider = -1;
        public static int LinearScrollViewShowDividers = -1;
        public static int LinearScrollDividerPadding = -1;
        public static int LinearScrollDividerHeight = -1;
        public static int LinearScrollItemBackgroundDrawable = -1;

        public static void Initialise()
        {
            var styleable = typeof(Resource).GetNestedType("Styleable");
            if (styleable?.GetField("LinearScrollView")?.GetValue(null) is int[] group)
                LinearScrollViewStylableGroupId = group;
            LinearScrollViewDivider = Index(styleable, "divider");
            LinearScrollViewShowDividers = Index(styleable, "showDividers");
            LinearScrollDividerPadding = Index(styleable, "dividerPadding");
            LinearScrollDividerHeight = Index(styleable, "dividerHeight");
            LinearScrollItemBackgroundDrawable = Index(styleable, "itemBackgroundDrawable");
        }

        private static int Index(System.Type styleable, string attribute)
        {
            return styleable?.GetField("LinearScrollView_" + attribute)?.GetValue(null) is int index ? index : -1;
        }
    }
}

/*
 * Abstract LinearLayout base class. Both constructors inflate the given layout resource straight
 * into the widget. Subclasses also get lazy access to the window manager, a portrait check based
 * on the default display, and the status bar height.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Runtime;

namespace Renbevio.Droid.Controls
{
    public abstract class BaseWidget : LinearLayout
    {
        private IWindowManager _windowManager;

        #region Constructors

        protected BaseWidget(Context context, IAttributeSet attrs, int layout) : base(context, attrs)
        {
            Ctor(layout, context);
        }

        protected BaseWidget(Context context, int layout) : base(context)
        {
            Ctor(layout, context);
        }

        private void Ctor(int layout, Context c)
        {
            // Inflate is virtual and runs from the base constructor. An override therefore runs
            // before the subclass constructor body, and sees only fields set by initializers.
            Inflate(layout);
        }

        #endregion

        #region Inflate

        protected virtual void Inflate(int layout)
        {
            var li = (LayoutInflater) Context.GetSystemService("layout_inflater");
            // With attachToRoot true, the inflated views become children of this widget.
            li.Inflate(layout, this, true);
        }

        #endregion

        #region Window Management

        protected IWindowManager WindowManager
        {
            get
            {
                if (_windowManager == null)
                {
                    // The window manager is looked up on first use and then cached.
                    _windowManager =
                        Context.GetSystemService("window").JavaCast<IWindowManager>();
                }
                return _windowManager;
            }
        }

        protected bool IsOrientationPortrait
        {
            // Returns true only when the default display's orientation value is 0; any other
            // rotation gives false.
            get { return WindowManager.DefaultDisplay.Orientation == 0; }
        }

        public int StatusBarHeight
        {
            get
            {
                var result = 0;
                int resourceId = Resources.GetIdentifier("status_bar_height", "dimen", "android");
                // GetIdentifier returns 0 when no such dimension exists, so the height stays 0.
                if (resourceId > 0)
                {
                    result = Resources.GetDimensionPixelSize(resourceId);
                }
                return result;
            }
        }

        #endregion
    }
}

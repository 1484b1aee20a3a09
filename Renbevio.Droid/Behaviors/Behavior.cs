/*
 * Base for invisible helper views declared in a layout. Each one reads a target view id from its
 * XML attributes and looks that view up once it is attached to the window. It then hands control
 * to a subclass through OnAttached and OnDetached.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Runtime;

namespace Renbevio.Droid.Behaviors
{
    public abstract class Behavior<T> : View where T : View
    {
        int _viewId;

        public T View { get; private set; }

        protected Behavior(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.Behavior);
            _viewId = a.GetResourceId(Resource.Styleable.Behavior_targetView, -1);
            a.Recycle();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // The lookup runs from the root, so the target can sit anywhere in the window's
            // hierarchy. View is set before OnAttached so that subclasses can use it there.
            View = RootView.FindViewById<T>(_viewId);
            OnAttached();
        }
            
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            OnDetached();
        }

        public abstract void OnAttached();

        public abstract void OnDetached();
    }
}

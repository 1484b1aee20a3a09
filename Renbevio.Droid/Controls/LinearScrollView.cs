/*
 * A ScrollView that shows each item of an MvvmCross adapter as a child of one inner vertical
 * DividerAwareLinearLayout. Construction creates that inner layout and reads divider and
 * item-background styling from the attribute set. It then creates a default MvxAdapter and
 * registers a CustomDataSetObserver on it. Setting ItemsSource, or any change or invalidation the
 * observer reports, calls AddViews. AddViews reconciles the inner layout's children with the
 * adapter positions one by one, then trims surplus children. Dispose unhooks the observer and
 * disposes the observer, adapter and inner layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Database;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Controls
{
    /// <summary>
    /// Linear Scroll View
    /// </summary>
    public class LinearScrollView : ScrollView
    {
        #region Members
        /// <summary>
        /// Marker for "no layout": GetBoundView returns null for it, so GetFixedViewInfos yields an
        /// empty list.
        /// </summary>
        protected const int DEFAULT_HEADER_ID = -1;
        private CustomDataSetObserver _observer;
        /// <summary>
        /// Key under which AddViews stores each child's adapter position through SetTag.
        /// </summary>
        private const int _TAG_INDEX = 82171829;
        /// <summary>
        /// The ScrollView's only child, added in ApplyAttributes; all item views live inside it.
        /// </summary>
        private DividerAwareLinearLayout _list;
        private int _footerId;
        private int _headerId;
        private IList<ListView.FixedViewInfo> _headers;
        private IList<ListView.FixedViewInfo> _footers;
        private IMvxAdapter _adapter;
        #endregion

        #region ctor

        /// <summary>
        /// Runs no setup, so _list, _adapter and _observer stay unset on objects built through this
        /// handle constructor.
        /// </summary>
        protected LinearScrollView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public LinearScrollView(Context context, IAttributeSet attrs)
            : this(context, attrs, Android.Resource.Attribute.ScrollViewStyle)
        {
        }

        public LinearScrollView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            // ApplyAttributes must run first, because it creates _list, which AddViews relies on
            // once the adapter starts notifying.
            ApplyAttributes(attrs, defStyle);
            Initialize(context);
        }

        public LinearScrollView(Context context)
            : this(context, null, Android.Resource.Attribute.ScrollViewStyle)
        {
        }

        private void Initialize(Context context)
        {
            this._adapter = new MvxAdapter(this.Context);
            this._observer = new CustomDataSetObserver();
            // Both notifications go to one handler, so either one triggers a full AddViews pass.
            this._observer.Changed += this.ObserverOnChanged;
            this._observer.Invalidated += this.ObserverOnChanged;
			this._adapter.RegisterDataSetObserver(this._observer);
        }
        #endregion

        #region Properties

        public IEnumerable ItemsSource
        {
            get { return this._adapter.ItemsSource; }
            set
            {
                this._adapter.ItemsSource = value;
                // Children are rebuilt at once, without waiting for a change notification.
                this.AddViews();
            }
        }

        /// <summary>
        /// The Adapter.
        /// </summary>
        public IMvxAdapter Adapter
        {
            get { return this._adapter; }
            set
            {
                var oldValue = this.Adapter;
                // Assigning the same adapter again returns early, so the observer is never
                // registered on it twice.
                if (oldValue == value)
                    return;

                this._adapter = value;
                if (oldValue != null)
                {
                    // The old adapter is unregistered so that its notifications no longer reach
                    // this view.
                    oldValue.UnregisterDataSetObserver(this._observer);
                }
                if (value != null)
                {
                    value.RegisterDataSetObserver(this._observer);
                }
                // Only when swapping one adapter for another does the new adapter inherit
                // ItemsSource and ItemTemplateId. Setting null leaves the current children in
                // place, because AddViews then returns early.
                if (oldValue != null && value != null)
                {
                    value.ItemsSource = oldValue.ItemsSource;
                    value.ItemTemplateId = oldValue.ItemTemplateId;
                }
            }
        }

        /// <summary>
        /// Dispose resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_observer != null)
                {
                    // Handlers are removed before the observer is disposed. Each field is nulled,
                    // so a second Dispose call skips it.
                    _observer.Changed -= ObserverOnChanged;
                    _observer.Invalidated -= ObserverOnChanged;
                    _observer.Dispose();
                    _observer = null;
                }

                if (_adapter != null)
                {
                    _adapter.Dispose();
                    _adapter = null;
                }

                if (_list != null)
                {
                    _list.Dispose();
                    _list = null;
                }

                GC.Collect(0);
            }

            base.Dispose(disposing);
        }


        #endregion

        #region Methodes

        /// <summary>
        /// Apply Attributes to this view
        /// </summary>
        /// <param name="attrs"></param>
        /// <param name="defStyleRes"></param>
        protected void ApplyAttributes(IAttributeSet attrs, int defStyleRes)
        {
            var linLayoutparam = new global::Android.Widget.RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            this._list = new DividerAwareLinearLayout(this.Context, null) { LayoutParameters = linLayoutparam, Orientation = Orientation.Vertical };

            // The inner layout is added before any styling is read, so it exists even when no
            // attributes apply.
            this.AddView(this._list);
            LinearScrollViewStyleableResource.Initialise();
            TypedArray attributes = this.Context.ObtainStyledAttributes(attrs, LinearScrollViewStyleableResource.LinearScrollViewStylableGroupId, defStyleRes, 0);

            // Each index is checked before reading; a negative index skips that attribute and the
            // layout keeps its own default. Absent integer and dimension attributes fall back to
            // 0.
            if (LinearScrollViewStyleableResource.LinearScrollViewDivider > -1)
            {
                this._list.DividerDrawable = attributes.GetDrawable(LinearScrollViewStyleableResource.LinearScrollViewDivider);
            }
            if (LinearScrollViewStyleableResource.LinearScrollViewShowDividers > -1)
            {
                // The stored integer is cast straight to the ShowDividers flags.
                this._list.ShowDividers = (ShowDividers)attributes.GetInt(LinearScrollViewStyleableResource.LinearScrollViewShowDividers, 0);
            }
            if (LinearScrollViewStyleableResource.LinearScrollDividerPadding > -1)
            {
                this._list.DividerPadding = attributes.GetDimensionPixelSize(LinearScrollViewStyleableResource.LinearScrollDividerPadding, 0);
            }
            if (LinearScrollViewStyleableResource.LinearScrollDividerHeight > -1)
            {
                this._list.DividerHeight = attributes.GetDimensionPixelSize(LinearScrollViewStyleableResource.LinearScrollDividerHeight, 0);
            }
            if (LinearScrollViewStyleableResource.LinearScrollItemBackgroundDrawable > -1)
            {
                // Stored only; AddViews copies it for each row on the next pass.
                this.ItemBackgroundDrawable = attributes.GetDrawable(LinearScrollViewStyleableResource.LinearScrollItemBackgroundDrawable);
            }

            // Recycle must follow the last read from the TypedArray.
            attributes.Recycle();
        }

        /// <summary>
        /// On Adapter Observer Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void ObserverOnChanged(object sender, EventArgs eventArgs)
        {
            // Let's update views based on adapter itself.
            this.AddViews();
        }

        public void AddViews()
        {
            // Without an adapter, existing children are left untouched.
            if (this._adapter == null)
                return;
            // Let's update views based on adapter itself
            for (var i = 0; i < this._adapter.Count; ++i)
            {
                var oldView = i < this._list.ChildCount ? this._list.GetChildAt(i) : null;
                // The current child at the same index is offered to the adapter for reuse.
                // Example: 3 children and Count 5 means positions 0–2 get their old child and
                // positions 3–4 get null and are appended.
                var newView = this._adapter.GetView(i, oldView, this._list);
                // For a null view, nothing is added or replaced at that position.
                if (newView == null)
                    continue;
                // Set index as a tag for current view
                newView.SetTag(_TAG_INDEX, i);
                // The background is reassigned on every pass. Each row gets its own drawable: a copy
                // of ItemBackgroundDrawable, or without it one from the theme.
                newView.Background = this.ItemBackgroundDrawable != null ? this.ItemBackgroundDrawable.GetConstantState().NewDrawable() : this.GetDefaultSelectorBackground();

                if (oldView != null)
                {
                    // Replace old view by the new one
                    if (oldView != newView)
                    {
                        this._list.RemoveViewAt(i);
                        this._list.AddView(newView, i);
                        oldView.Dispose();
                    }
                }
                else
                {
                    // No old view so just add the new one
                    this._list.AddView(newView);
                }
            }

            // Surplus children are removed from the end, so the indices stay valid. Example: 5
            // children and Count 2 means i=5, 4 and 3 remove indices 4, 3 and 2, and the loop
            // stops at i=2.
            for (var i = this._list.ChildCount; i > this._adapter.Count; --i)
            {
                this._list.RemoveViewAt(i - 1);
            }
        }

        /// <summary>
        /// Changes apply only on the next AddViews pass.
        /// </summary>
        public virtual Drawable ItemBackgroundDrawable { get; set; }

        private Drawable GetDefaultSelectorBackground()
        {
            // Reads the theme's selectableItemBackground and recycles the TypedArray after the
            // single read.
            int[] attrs = new[] {
                        Android.Resource.Attribute.SelectableItemBackground
                };
            TypedArray ta = this.Context.Theme.ObtainStyledAttributes(attrs);
            Drawable drawableFromTheme = ta.GetDrawable(0);
            ta.Recycle();
            return drawableFromTheme;
        }

        /// <summary>
        /// Returns at most one non-selectable entry wrapping the inflated view, or an empty list
        /// when GetBoundView returns null.
        /// </summary>
        private IList<ListView.FixedViewInfo> GetFixedViewInfos(int id)
        {
            var headerViewInfoList = new List<ListView.FixedViewInfo>();
            View boundView = this.GetBoundView(id);
            if (boundView != null)
            {
                var fixedViewInfo = new ListView.FixedViewInfo(null)
                {
                    Data = null,
                    IsSelectable = false,
                    View = boundView
                };
                headerViewInfoList.Add(fixedViewInfo);
            }
            return headerViewInfoList;
        }

        private IList<ListView.FixedViewInfo> GetFooters()
        {
            return this.GetFixedViewInfos(this._footerId);
        }

        private IList<ListView.FixedViewInfo> GetHeaders()
        {
            return this.GetFixedViewInfos(this._headerId);
        }

        /// <summary>
        /// Virtual, so subclasses can change how a header or footer is created. By default it
        /// binding-inflates the layout through the current MvvmCross binding context, with no
        /// parent.
        /// </summary>
        protected virtual View GetBoundView(int id)
        {
            if (id == DEFAULT_HEADER_ID)
                return null;
            return MvxAndroidBindingContextHelpers.Current().BindingInflate(id, null);
        }

        #endregion
    }

    /// <summary>
    /// CustomData Set Observer
    /// </summary>
    public class CustomDataSetObserver : DataSetObserver
    {
        #region Events

        /// <summary>
        /// Changed Event.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Inalidated Event.
        /// </summary>
        public event EventHandler Invalidated;
        #endregion

        #region Events Overrides

        /// <summary>
        /// On Changed.
        /// </summary>
        public override void OnChanged()
        {
            base.OnChanged();
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave it null.
            var onChanged = Changed;
            if (onChanged != null)
                onChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// On Invalidated.
        /// </summary>
        public override void OnInvalidated()
        {
            base.OnInvalidated();
            var onInvalidated = this.Invalidated;
            if (onInvalidated != null)
                onInvalidated(this, EventArgs.Empty);
        }
        #endregion
    }
}

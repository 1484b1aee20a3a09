/*
 * Binds transport rows in a RecyclerView and stripes them dark and light green by position. Route
 * and schedule rows that have a line colour get that colour blended into the stripe as a diagonal
 * gradient. SetItemsSource records the caller's collection and replaces a null or empty one with a
 * single marker row. OnBindViewHolder resets the row to white, then may paint the line colour,
 * then reads that background back to choose between a plain stripe and a gradient. Those steps
 * must stay in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Renbevio.Common;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Renbevio.Droid.Framework;

namespace Renbevio.Droid.Controls.Adapters
{
    public class TransportListItemAdapter : MvxRecyclerAdapter
    {
        Context _context;
        /// <summary>
        /// Colours are picked by position modulo the array length: rows 0, 2 and 4 get dark green,
        /// rows 1, 3 and 5 light green.
        /// </summary>
        private int[] colors = new int[] { Resource.Color.listitem_bk_darkgreen, Resource.Color.listitem_bk_lightgreen };

        protected IEnumerable _originalItemsSource;
        /// <summary>
        /// These are distinct instances used only as identity markers for the empty and null cases.
        /// </summary>
        protected readonly EmptyClass _emptySourceItem = new EmptyClass();
        protected readonly object _nullSourceItem = new object();

        private EmptyClass _emptySourceViewModel;

        public TransportListItemAdapter(Context activity, IMvxAndroidBindingContext bindingContext)
            :
                base(bindingContext)
        {
            _context = activity;
        }

        /// <summary>
        /// A null source becomes a list holding _nullSourceItem and an empty one a list holding
        /// _emptySourceItem, so the list still has one row.
        /// </summary>
        protected override void SetItemsSource(IEnumerable value)
        {
            _originalItemsSource = value;

            if (value == null)
            {
                base.SetItemsSource(new[] { _nullSourceItem }.ToList());
                return;
            }

            if (!value.Cast<object>().Any())
            {
                // empty source
                base.SetItemsSource(new[] { _emptySourceItem }.ToList());
                return;
            }

            // This runs only for a non-empty source, and before the base adapter receives it.
            NotifyDataSetChanged();

            base.SetItemsSource(value);
        }

        /// <summary>
        /// This property only stores and returns the value; nothing else happens in this class when
        /// it is set.
        /// </summary>
        public EmptyClass EmptySourceViewModel
        {
            get
            {
                return _emptySourceViewModel;
            }
            set
            {
                _emptySourceViewModel = value;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var v = holder.ItemView;

            // Marker rows and other item types give null here, so they skip the line-colour step
            // and get only the stripe.
            var transportItem = GetItem(position) as TransportIemViewModel;

            // Other rows start white, so a recycled row's old stripe is not read back as a line
            // colour.
            v.SetBackgroundColor(Android.Graphics.Color.White);
            if (transportItem?.ItemType != null)
            {
                if (transportItem.ItemType == ItemType.Route)
                {
                    var routeItemViewModel = transportItem as RouteItemViewModel;
                    // A missing LineColor leaves the row white, which the check below treats as
                    // having no line colour.
                    int backgroundColor = routeItemViewModel.LineColor == null ? Android.Graphics.Color.White.ToArgb() : routeItemViewModel.LineColor.ARGB;
                    holder.ItemView.SetBackgroundColor(new Android.Graphics.Color(backgroundColor));
                }
                if (transportItem.ItemType == ItemType.Schedule)
                {
                    var scheduleItemViewModel = transportItem as ScheduleItemViewModel;
                    int backgroundColor = scheduleItemViewModel.LineColor == null ? Android.Graphics.Color.White.ToArgb() : scheduleItemViewModel.LineColor.ARGB;
                    holder.ItemView.SetBackgroundColor(new Android.Graphics.Color(backgroundColor));
                }
            }

            // Example: position 5 with two colours gives index 1, which is light green.
            var colorPos = position % colors.Count();

            var oldBackgroundColorDrawable = v.Background as Android.Graphics.Drawables.ColorDrawable;

            var newBackgroundColor = new Android.Graphics.Color(ContextCompat.GetColor(_context, colors[colorPos]));

            // A non-white ColorDrawable here means a line colour was painted above, because the
            // row was reset to white first.
            if (oldBackgroundColorDrawable != null 
                && (oldBackgroundColorDrawable.Color != Android.Graphics.Color.White))
            {
                var oldBackgroundColor = oldBackgroundColorDrawable.Color;
                // The line colour is made partly transparent (alpha 180 of 255) before blending.
                // Color is a struct, so only this local copy changes.
                oldBackgroundColor.A = 180;

                // The gradient runs from the line colour at bottom-right to the stripe colour at
                // top-left.
                var gd = new GradientDrawable(GradientDrawable.Orientation.BrTl,
                    new[] { oldBackgroundColor.ToArgb(), newBackgroundColor.ToArgb() });

                v.Background = gd;
            }
            else
            {
                v.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(_context, colors[colorPos])));
            }
            base.OnBindViewHolder(holder, position);
        }
    }
}

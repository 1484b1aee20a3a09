/*
 * Displays one item of a bound sequence at a time by inflating the item template with an MvvmCross
 * binding context whose data is that item, replacing the view shown before. Assigning ItemsSource
 * moves the collection-change subscription to the new sequence and shows the first item. A change
 * inside an observed collection re-inflates the item at the current position. AutoRotate runs an
 * endless timed loop that steps to the next position while IsRotating is true, wrapping back to
 * the start.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace Renbevio.Droid.Controls.ViewPager
{
    /// <summary>
    /// Shows one bound item at a time with the item template; AutoRotate moves to the next item
    /// every interval while IsRotating is set.
    /// </summary>
    public class BindableViewPager : FrameLayout
    {
        /// <summary>
        /// Kept so the setter can unhook the previous collection's change handler.
        /// </summary>
        private IEnumerable _itemsSource;
        /// <summary>
        /// Index of the item on screen. ShowItem keeps it inside the current count.
        /// </summary>
        private int _currentItem;

        public BindableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ItemTemplateId { get; set; }

        public bool IsRotating { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                // Unhooking the old collection first stops a replaced source from still
                // re-rendering this view.
                if (_itemsSource is INotifyCollectionChanged old)
                    old.CollectionChanged -= OnCollectionChanged;
                _itemsSource = value;
                if (value is INotifyCollectionChanged observable)
                    observable.CollectionChanged += OnCollectionChanged;
                ShowItem(0);
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Re-shows by index, not by item. After a removal the same position may hold a
            // different item, and a position past the new end falls back to the first item.
            ShowItem(_currentItem);
        }

        /// <summary>
        /// Called on the UI thread, so each step resumes there.
        /// </summary>
        public async void AutoRotate<T>(int milliseconds)
        {
            while (true)
            {
                await Task.Delay(milliseconds);
                // Counts only the items of type T. For example, with 3 items and the current index
                // at 2, the next index is (2+1) % 3 = 0.
                var count = _itemsSource?.OfType<T>().Count() ?? 0;
                // With fewer than two items there is nothing to move to, and the loop keeps
                // waiting and checking rather than stopping.
                if (IsRotating && count > 1)
                    ShowItem((_currentItem + 1) % count);
            }
        }

        private void ShowItem(int index)
        {
            var items = _itemsSource?.Cast<object>().ToList();
            // Views are cleared before the check, so a null or empty source leaves the pager
            // blank.
            RemoveAllViews();
            if (items == null || items.Count == 0)
                return;
            // An index past the end falls back to 0.
            _currentItem = index < items.Count ? index : 0;
            var bindingContext = new MvxAndroidBindingContext(Context, Context as IMvxLayoutInflaterHolder, items[_currentItem]);
            AddView(bindingContext.BindingInflate(ItemTemplateId, this, false));
        }
    }
}

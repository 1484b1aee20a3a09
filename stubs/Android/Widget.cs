// Stands in for Android.Widget: text, image, check, layout, list, scroll, progress, popup-menu and tab widgets keeping their state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }
    [Flags] public enum ShowDividers { None = 0, Beginning = 1, Middle = 2, End = 4 }
    public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }
    public enum LayoutRules { LeftOf = 0, RightOf = 1, AlignParentRight = 11, CenterVertical = 15 }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class TextView : View
    {
        ICharSequence _text = new Java.Lang.String("");
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public string Text
        {
            get => _text?.ToString() ?? "";
            set => SetText(new Java.Lang.String(value ?? ""), BufferType.Normal);
        }
        public string Hint { get; set; }
        public GravityFlags Gravity { get; set; }
        public Color TextColor { get; private set; }
        public float TextSize { get; private set; }

        public virtual void SetText(ICharSequence text, BufferType type)
        {
            var old = Text;
            _text = text;
            // TextChanged is raised only when the string differs, while Android notifies its text
            // watchers on every SetText, even with the same text.
            if (old != Text) TextChanged?.Invoke(this, EventArgs.Empty);
        }
        public void SetTextColor(Color color) => TextColor = color;
        /// <summary>
        /// The unit is ignored and the size is stored as given, unlike Android, which converts it
        /// by the unit into pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;

        /// <summary>Raised after the text changed (by code or typing).</summary>
        public event EventHandler TextChanged;

        public enum BufferType { Normal, Spannable, Editable }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        internal override void OnClickCore() { RequestFocus(); Device.KeyboardShown = true; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Drawable Drawable { get; set; }
        public void SetImageResource(int resId) => Drawable = Drawable.FromResource(resId);
        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
    }

    public class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        bool _checked;
        public bool Checked { get => _checked; set { if (_checked == value) return; _checked = value; CheckedChange?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChange;
        public void Toggle() => Checked = !Checked;
        internal override void OnClickCore() => Toggle();
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Orientation Orientation { get; set; }
        public Drawable DividerDrawable { get; set; }
        public ShowDividers ShowDividers { get; set; }
        public int DividerPadding { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public GravityFlags VerticalGravity { get; private set; }
        public void SetVerticalGravity(GravityFlags verticalGravity) => VerticalGravity = verticalGravity;

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public Dictionary<LayoutRules, int> Rules { get; } = new Dictionary<LayoutRules, int>();
            public void AddRule(LayoutRules verb) => Rules[verb] = -1;
            public void AddRule(LayoutRules verb, int anchor) => Rules[verb] = anchor;
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// The defStyle argument is dropped in this stub, as in ProgressBar below, whereas Android
        /// applies that style attribute.
        /// </summary>
        public ScrollView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(null) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public int Progress { get; set; }
        public bool Indeterminate { get; set; }
    }

    /// <summary>A number wheel; the device sets Value.</summary>
    public class NumberPicker : View
    {
        public NumberPicker(Context context) : base(context) { }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        /// <summary>
        /// Value is stored as given in this stub, unlike Android, which keeps it within MinValue
        /// and MaxValue.
        /// </summary>
        public int Value { get; set; }
    }

    /// <summary>A list whose rows are its child views; the device scrolls it with ScrollBy and taps rows.</summary>
    public abstract class AbsListView : ViewGroup
    {
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

        /// <summary>A touch scroll by the user: touch-scroll state, then idle.</summary>
        public void Scroll()
        {
            ScrollStateChanged?.Invoke(this, new ScrollStateChangedEventArgs(ScrollState.TouchScroll));
            ScrollStateChanged?.Invoke(this, new ScrollStateChangedEventArgs(ScrollState.Idle));
        }

        public class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(ScrollState state) { ScrollState = state; }
            public ScrollState ScrollState { get; }
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; }

        public class FixedViewInfo : Java.Lang.Object
        {
            public FixedViewInfo(ListView listView) { }
            public Java.Lang.Object Data { get; set; }
            public bool IsSelectable { get; set; }
            public View View { get; set; }
        }
    }

    public class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; internal set; }
        public string TitleFormatted { get; internal set; }
        public override string ToString() => TitleFormatted;
    }

    public class PopupMenu : Java.Lang.Object
    {
#pragma warning disable 414
        readonly MenuPopupHelper mPopup = new MenuPopupHelper();
#pragma warning restore 414
        /// <summary>
        /// Context and gravity are ignored in this stub, whereas Android uses the gravity to place
        /// the popup against its anchor.
        /// </summary>
        public PopupMenu(Context context, View anchor, GravityFlags gravity) { Anchor = anchor; }
        public View Anchor { get; }
        public List<MenuItem> Items { get; } = new List<MenuItem>();

        public void Inflate(int menuRes)
        {
            // Reads only top-level item elements and their id and title, unlike Android, which
            // also builds groups, submenus and the other item attributes.
            foreach (var e in ResourceTable.Xml("menu", menuRes).Elements().Where(e => e.Name.LocalName == "item"))
                Items.Add(new MenuItem
                {
                    ItemId = ResourceTable.Ref(Inflater.Attr(e, "id")),
                    TitleFormatted = ResourceTable.Text(Inflater.Attr(e, "title")),
                });
        }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public void Show() { lock (Device.PopupMenus) Device.PopupMenus.Add(this); }
        public void Dismiss() { lock (Device.PopupMenus) Device.PopupMenus.Remove(this); }

        /// <summary>The user picks an item: the menu closes and MenuItemClick is raised.</summary>
        public void PerformItemClick(MenuItem item)
        {
            Dismiss();
            MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(item));
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(IMenuItem item) { Item = item; }
            public IMenuItem Item { get; }
        }

        class MenuPopupHelper : Java.Lang.Object
        {
            public bool ForceShowIcon;
            public void SetForceShowIcon(bool force) => ForceShowIcon = force;
        }
    }

    /// <summary>Tabs whose content is an activity: the current tab's activity window is shown inside the host.</summary>
    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> _tabs = new List<TabSpec>();
        public TabHost(Context context) : base(context) { }
        public TabHost(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IReadOnlyList<TabSpec> Tabs => _tabs;
        public int CurrentTab { get; private set; } = -1;
        public string CurrentTabTag => CurrentTab < 0 ? null : _tabs[CurrentTab].Tag;
        public App.Activity CurrentActivity => CurrentTab < 0 ? null : _tabs[CurrentTab].Activity;

        public TabSpec NewTabSpec(string tag) => new TabSpec(tag);

        /// <summary>
        /// Works without a prior Setup call and falls back to the host itself when no tabs or
        /// tab-content view is found, unlike Android, which throws in both cases.
        /// </summary>
        public void AddTab(TabSpec spec)
        {
            _tabs.Add(spec);
            if (spec.Indicator != null)
            {
                (FindViewById(Android.Resource.Id.Tabs) as ViewGroup ?? this).AddView(spec.Indicator);
                spec.Indicator.Click += (s, e) => SetCurrentTabByTag(spec.Tag);
            }
            if (CurrentTab < 0) SetCurrentTab(0);
        }

        public void SetCurrentTabByTag(string tag)
        {
            var i = _tabs.FindIndex(t => t.Tag == tag);
            if (i >= 0) SetCurrentTab(i);
        }

        public void SetCurrentTab(int index)
        {
            if (index == CurrentTab) return;
            var host = Context as App.Activity;
            var content = FindViewById(Android.Resource.Id.Tabcontent) as ViewGroup ?? this;
            var old = CurrentActivity;
            if (old != null) { Device.PauseChild(old); content.RemoveView(old.Window.DecorView); }
            CurrentTab = index;
            var spec = _tabs[index];
            spec.Activity = spec.Activity == null ? Device.CreateChild(spec.Content, host) : spec.Activity;
            content.AddView(spec.Activity.Window.DecorView);
            if (host == null || host.IsResumed) Device.ResumeChild(spec.Activity);
        }

        public class TabSpec : Java.Lang.Object
        {
            internal TabSpec(string tag) { Tag = tag; }
            public string Tag { get; }
            public View Indicator { get; private set; }
            public Intent Content { get; private set; }
            internal App.Activity Activity;
            public TabSpec SetIndicator(View view) { Indicator = view; return this; }
            public TabSpec SetContent(Intent intent) { Content = intent; return this; }
        }
    }
}

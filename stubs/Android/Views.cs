// Stands in for Android.Views and Android.Views.InputMethods: views keeping their state (id, tag, visibility, background, children, listeners), windows and the layout inflater.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17 }

    public enum WindowFeatures { NoTitle = 1 }

    [Flags]
    public enum SoftInput { AdjustResize = 16, AdjustPan = 32 }

    public class View : Java.Lang.Object
    {
        readonly Dictionary<int, Java.Lang.Object> _tags = new Dictionary<int, Java.Lang.Object>();
        IOnClickListener _clickListener;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyle) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) { }

        public Context Context { get; }
        public Content.Res.Resources Resources => Content.Res.Resources.Instance;
        public int Id { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility { get; set; }
        public Drawable Background { get; set; }
        public int[] Padding { get; private set; } = new int[4];
        public bool Clickable { get; set; }
        public bool Enabled { get; set; } = true;
        public bool HasFocus { get; private set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public ViewGroup Parent { get; internal set; }
        public bool IsAttachedToWindow { get; private set; }
        /// <summary>
        /// Each read gives a new Binder, unlike Android, where an attached view returns its
        /// window's one token, so two reads never compare equal in this stub.
        /// </summary>
        public OS.IBinder WindowToken => IsAttachedToWindow ? new OS.Binder() : null;
        /// <summary>Layout class name when the inflater met an element it had no type for.</summary>
        public string LayoutClass { get; internal set; }

        public View RootView { get { View v = this; while (v.Parent != null) v = v.Parent; return v; } }

        public void SetTag(int key, Java.Lang.Object tag) => _tags[key] = tag;
        public Java.Lang.Object GetTag(int key) => _tags.TryGetValue(key, out var t) ? t : null;
        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public void SetBackgroundResource(int resid) => Background = Drawable.FromResource(resid);
        public void SetPadding(int left, int top, int right, int bottom) => Padding = new[] { left, top, right, bottom };
        /// <summary>
        /// Does nothing in this stub, whereas Android marks the view for a new layout pass.
        /// </summary>
        public void RequestLayout() { }

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetOnClickListener(IOnClickListener l) { _clickListener = l; Clickable = true; }

        /// <summary>A tap: raises Click and the click listener when the view is enabled.</summary>
        public virtual bool PerformClick()
        {
            if (!Enabled) return false;
            OnClickCore();
            Click?.Invoke(this, EventArgs.Empty);
            _clickListener?.OnClick(this);
            return Click != null || _clickListener != null;
        }
        internal virtual void OnClickCore() { }
        public bool HasClickHandler => Click != null || _clickListener != null;

        public bool RequestFocus()
        {
            // Always takes focus and returns true in this stub, unlike Android, which returns
            // false for a view that is not focusable or not visible.
            foreach (var v in RootView.Descendants().Where(v => v.HasFocus && v != this)) v.SetFocus(false);
            SetFocus(true);
            return true;
        }
        internal void SetFocus(bool focus)
        {
            if (HasFocus == focus) return;
            HasFocus = focus;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focus));
        }

        /// <summary>
        /// Id 0 gives null in this stub, whereas Android treats -1 (NO_ID) as no id and returns
        /// null for that.
        /// </summary>
        public View FindViewById(int id) => id == 0 ? null : Descendants().FirstOrDefault(v => v.Id == id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        /// <summary>
        /// A null tag here matches the first view whose tag is null, unlike Android, which returns
        /// null for a null tag.
        /// </summary>
        public View FindViewWithTag(Java.Lang.Object tag) => Descendants().FirstOrDefault(v => Equals(v.Tag, tag) || tag.Equals(v.Tag));

        /// <summary>This view and every view under it, depth first.</summary>
        public IEnumerable<View> Descendants()
        {
            yield return this;
            if (this is ViewGroup g)
                foreach (var c in g.Children.ToList())
                    foreach (var d in c.Descendants()) yield return d;
        }

        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        internal void DispatchAttached(bool attached)
        {
            if (IsAttachedToWindow == attached) return;
            IsAttachedToWindow = attached;
            if (this is ViewGroup g) foreach (var c in g.Children.ToList()) c.DispatchAttached(attached);
            if (attached) OnAttachedToWindow(); else OnDetachedFromWindow();
        }

        public interface IOnClickListener { void OnClick(View v); }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> _children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IReadOnlyList<View> Children { get { lock (_children) return _children.ToList(); } }
        public int ChildCount { get { lock (_children) return _children.Count; } }
        public View GetChildAt(int index) { lock (_children) return index >= 0 && index < _children.Count ? _children[index] : null; }
        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent.");
            lock (_children) { if (index < 0 || index > _children.Count) _children.Add(child); else _children.Insert(index, child); }
            child.Parent = this;
            if (IsAttachedToWindow) child.DispatchAttached(true);
        }
        public void RemoveView(View child)
        {
            lock (_children) if (!_children.Remove(child)) return;
            Detach(child);
        }
        public void RemoveViewAt(int index) { var c = GetChildAt(index); if (c != null) RemoveView(c); }
        public void RemoveAllViews() { foreach (var c in Children) RemoveView(c); }
        static void Detach(View child) { child.Parent = null; child.DispatchAttached(false); }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public int TopMargin { get; set; }
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context _context;
        LayoutInflater(Context context) { _context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => Inflater.Inflate(_context, resource, root, attachToRoot, null);
    }

    public interface IWindowManager { Display DefaultDisplay { get; } }

    public class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay => new Display();
    }

    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// Always 0 in this stub, whereas Android reports the display's current rotation.
        /// </summary>
        public int Orientation => 0;
    }

    /// <summary>The activity or dialog window; DecorView holds the content view.</summary>
    public class Window : Java.Lang.Object
    {
        internal Window(Context context) { DecorView = new Widget.FrameLayout(context); }
        public View DecorView { get; }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            var shown = Device.KeyboardShown;
            Device.KeyboardShown = false;
            return shown;
        }
    }
}

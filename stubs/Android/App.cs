// Stands in for Android.App: activities with their lifecycle, the application, dialogs shown on the device's screen, fragments.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    public class Application : Context
    {
        public static Context Context => Android.Device.Application;
        public override Context ApplicationContext => this;
    }

    public class Activity : Context
    {
        Window _window;
        public Activity() { }
        public Window Window => _window ??= new Window(this);
        public Intent Intent { get; set; }
        /// <summary>The tab host activity for an activity shown inside a tab.</summary>
        public Activity Parent { get; internal set; }
        public bool IsFinishing { get; internal set; }
        public bool IsResumed { get; internal set; }
        public string Title { get; set; }
        /// <summary>
        /// Each read builds a new manager over this activity, unlike Android, which returns the
        /// same manager every time. Lookups still agree, because each one searches the current view
        /// tree.
        /// </summary>
        public FragmentManager FragmentManager => new FragmentManager(this);
        public override Context ApplicationContext => Device.Application;

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null));
        public virtual void SetContentView(View view)
        {
            var decor = (ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            decor.AddView(view);
            decor.DispatchAttached(true);
        }
        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        internal void Create(Bundle b) => OnCreate(b);
        internal void Start() => OnStart();
        internal void Resume() { IsResumed = true; Device.TopActivityChanged(this); OnResume(); }
        internal void Pause() { IsResumed = false; OnPause(); }
        internal void Stop() => OnStop();
        internal void Destroy() => OnDestroy();

        public Permission CheckSelfPermission(string permission)
        {
            lock (Device.GrantedPermissions) return Device.GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
        }

        /// <summary>Shows the system permission prompt; Device.AnswerPermissions answers it.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            lock (Device.PermissionRequests) Device.PermissionRequests.Add(new PermissionRequest(this, permissions, requestCode));
        }

        public void Finish() => Device.Finish(this);
    }

    public class PermissionRequest
    {
        internal PermissionRequest(Activity a, string[] p, int c) { Activity = a; Permissions = p; RequestCode = c; }
        public Activity Activity { get; }
        public string[] Permissions { get; }
        public int RequestCode { get; }
    }

    public class Dialog : Java.Lang.Object
    {
        readonly Window _window;
        public Dialog(Context context) : this(context, 0) { }
        /// <summary>
        /// The theme id is ignored in this stub, whereas Android uses it to style the dialog.
        /// </summary>
        public Dialog(Context context, int themeResId) { Context = context; _window = new Window(context); }

        public Context Context { get; }
        public string Title { get; private set; }
        public bool IsShowing { get; private set; }
        public View ContentView => ((ViewGroup)_window.DecorView).GetChildAt(0);
        public Window Window => _window;

        public void SetTitle(string title) => Title = title;
        /// <summary>
        /// Gives true for any feature id in this stub, unlike Android, which returns false when the
        /// feature cannot be set.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;
        public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));
        public void SetContentView(View view)
        {
            var decor = (ViewGroup)_window.DecorView;
            decor.RemoveAllViews();
            decor.AddView(view);
        }
        public T FindViewById<T>(int id) where T : View => _window.DecorView.FindViewById<T>(id);

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public virtual void Show()
        {
            if (IsShowing) return;
            IsShowing = true;
            _window.DecorView.DispatchAttached(true);
            lock (Device.Dialogs) Device.Dialogs.Add(this);
        }

        public void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            lock (Device.Dialogs) Device.Dialogs.Remove(this);
            _window.DecorView.DispatchAttached(false);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Back or a tap outside: CancelEvent, then the dialog is dismissed.</summary>
        public void Cancel()
        {
            if (!IsShowing) return;
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }

    public class ProgressDialog : Dialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public string Message { get; private set; }
        public void SetMessage(string message) => Message = message;
    }

    public class DatePickerDialog : Dialog
    {
        readonly EventHandler<DateSetEventArgs> _callBack;
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            _callBack = callBack;
            Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
        }
        public DateTime Date { get; set; }

        /// <summary>The OK button: reports the date set, then closes.</summary>
        public void PerformSet()
        {
            _callBack?.Invoke(this, new DateSetEventArgs(Date));
            Dismiss();
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }
            public DateTime Date { get; }
        }
    }

    public class TimePickerDialog : Dialog
    {
        readonly EventHandler<TimeSetEventArgs> _callBack;
        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            _callBack = callBack;
            HourOfDay = hourOfDay;
            Minute = minute;
            Is24HourView = is24HourView;
        }
        public int HourOfDay { get; set; }
        public int Minute { get; set; }
        public bool Is24HourView { get; }

        public void PerformSet()
        {
            _callBack?.Invoke(this, new TimeSetEventArgs(HourOfDay, Minute));
            Dismiss();
        }

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
            public int HourOfDay { get; }
            public int Minute { get; }
        }
    }

    public class Fragment : Java.Lang.Object
    {
        public int Id { get; internal set; }
        public Activity Activity { get; internal set; }
    }

    /// <summary>Finds the fragments that the activity's layout declared with &lt;fragment&gt;.</summary>
    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity _activity;
        internal FragmentManager(Activity activity) { _activity = activity; }
        public Fragment FindFragmentById(int id)
            => _activity.Window.DecorView.Descendants().OfType<FragmentView>().FirstOrDefault(f => f.Id == id)?.Fragment;
    }

    /// <summary>The place a &lt;fragment&gt; element takes in the view tree.</summary>
    public class FragmentView : FrameLayout
    {
        internal FragmentView(Context context, Fragment fragment) : base(context) { Fragment = fragment; }
        public Fragment Fragment { get; }
    }
}

// Stands in for MvvmCross's Android side: MvxActivity/MvxTabActivity, the Android setup and view presenter, the current-top-activity service, the web-browser task, bound list views, adapters and the recycler view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.ExtensionMethods;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Plugins.WebBrowser;

namespace MvvmCross.Platform.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity { Activity Activity { get; } }

    public class MvxAndroidCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        public Activity Activity => Device.CurrentActivity ?? Device.Top;
    }
}

namespace MvvmCross.Plugins.WebBrowser.Droid
{
    /// <summary>Opening a page records its URL on the device.</summary>
    public class MvxWebBrowserTask : IMvxWebBrowserTask
    {
        /// <summary>
        /// The real task starts an Android view intent so that a browser opens the page; this stub
        /// opens nothing and only appends the URL to Device.OpenedUrls while holding a lock on that
        /// list.
        /// </summary>
        public void ShowWebPage(string url) { lock (Device.OpenedUrls) Device.OpenedUrls.Add(url); }
    }
}

namespace MvvmCross.Plugins.Visibility.Droid
{
    public class MvxAndroidVisibility { }
}

namespace Cheesebaron.MvxPlugins.Color.Droid
{
    public class MvxAndroidColor { }
}

namespace MvvmCross.Droid.Shared.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxFragmentAttribute : Attribute { }
}

namespace MvvmCross.Droid.Platform
{
    /// <summary>
    /// The app's Setup derives from this. Initialize() runs MvxSetup's sequence; the Android pieces
    /// (current top activity, web browser, value converters, the activity presenter) are registered on the way.
    /// </summary>
    public abstract class MvxAndroidSetup : MvvmCross.Core.Platform.MvxSetup
    {
        protected MvxAndroidSetup(Context applicationContext) { ApplicationContext = applicationContext; }

        public Context ApplicationContext { get; }

        /// <summary>Assemblies searched for activities (default: the Setup's).</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { GetType().Assembly };

        /// <summary>Types whose public converter fields are registered by field name (e.g. AppConverters).</summary>
        protected virtual IEnumerable<Type> ValueConverterHolders => Enumerable.Empty<Type>();

        protected override IMvxViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

        protected override MvvmCross.Platform.Core.IMvxMainThreadDispatcher CreateMainThreadDispatcher() => new Device.MainThreadDispatcher();

        protected override void LoadPlugins()
        {
            base.LoadPlugins();
            Mvx.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new MvxAndroidCurrentTopActivity());
            Mvx.RegisterSingleton<IMvxWebBrowserTask>(new MvvmCross.Plugins.WebBrowser.Droid.MvxWebBrowserTask());
        }

        public override void Initialize()
        {
            base.Initialize();
            FillValueConverters();
        }

        /// <summary>Converter classes of the Setup's and the app's assemblies by class name less "ValueConverter"/"Converter", and the holders' fields.</summary>
        protected virtual void FillValueConverters()
        {
            var app = Mvx.Resolve<IMvxApplication>().GetType().Assembly;
            foreach (var t in new[] { GetType().Assembly, app }.Distinct().SelectMany(a => a.GetTypes()))
                if (typeof(IMvxValueConverter).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                    MvxValueConverterRegistry.Register(TrimName(t.Name), (IMvxValueConverter)Activator.CreateInstance(t));
            foreach (var h in ValueConverterHolders)
            {
                var holder = Activator.CreateInstance(h);
                foreach (var f in h.GetFields().Where(f => typeof(IMvxValueConverter).IsAssignableFrom(f.FieldType)))
                    MvxValueConverterRegistry.Register(f.Name, (IMvxValueConverter)f.GetValue(f.IsStatic ? null : holder));
            }
        }

        static string TrimName(string n) => n.EndsWith("ValueConverter") ? n.Substring(0, n.Length - 14) : n.EndsWith("Converter") ? n.Substring(0, n.Length - 9) : n;
    }
}

namespace MvvmCross.Droid.Views
{
    /// <summary>Maps a view model type to the activity that shows it (MvxActivity&lt;T&gt;, or XView for XViewModel) and starts it.</summary>
    public class MvxAndroidViewPresenter : IMvxViewPresenter
    {
        readonly Dictionary<Type, Type> _views = new Dictionary<Type, Type>();

        public MvxAndroidViewPresenter(IEnumerable<Assembly> viewAssemblies)
        {
            foreach (var t in viewAssemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(MvxActivity).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition))
            {
                var vm = ((MvxActivity)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t)).ViewModelType;
                if (vm != null) _views[vm] = t;
            }
        }

        public Type ViewFor(Type viewModelType)
            => _views.TryGetValue(viewModelType, out var v) ? v : throw new KeyNotFoundException("No activity for " + viewModelType.Name);

        public void Show(MvxViewModelRequest request)
            => Device.StartActivity(new Intent { ActivityType = ViewFor(request.ViewModelType), ViewModelRequest = request });

        public void Close(IMvxViewModel viewModel)
        {
            var a = Device.Activities.OfType<MvxActivity>().LastOrDefault(x => x.ViewModel == viewModel);
            a?.Finish();
        }
    }

    public static class MvxActivityExtensions
    {
        public static Intent CreateIntentFor<TViewModel>(this Activity view, object parameterValues = null) where TViewModel : IMvxViewModel
            => new Intent { ActivityType = null, ViewModelRequest = new MvxViewModelRequest(typeof(TViewModel), MvxViewModelRequest.ParametersFrom(parameterValues)) }.WithView();

        static Intent WithView(this Intent i)
        {
            i.ActivityType = ((MvxAndroidViewPresenter)Mvx.Resolve<IMvxViewPresenter>()).ViewFor(((MvxViewModelRequest)i.ViewModelRequest).ViewModelType);
            return i;
        }
    }

    /// <summary>On OnCreate the view model comes from the intent's request (loaded by the view model loader), then OnViewModelSet runs; SetContentView inflates with bindings to it.</summary>
    public class MvxActivity : Activity, IMvxLayoutInflaterHolder
    {
        IMvxViewModel _viewModel;

        public MvxActivity() { BindingContext = new MvxAndroidBindingContext(this, this); }

        public IMvxAndroidBindingContext BindingContext { get; set; }

        public IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                BindingContext.DataContext = value;
                OnViewModelSet();
            }
        }

        /// <summary>The view model type this activity shows: the T of MvxActivity&lt;T&gt;, else the type named like the activity with "Model".</summary>
        public virtual Type ViewModelType
        {
            get
            {
                for (var t = GetType(); t != null; t = t.BaseType)
                    if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(MvxActivity<>) || t.GetGenericTypeDefinition() == typeof(MvxTabActivity<>)))
                        return t.GetGenericArguments()[0];
                var name = GetType().Name + "Model";
                return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                    .FirstOrDefault(t => t.Name == name && typeof(IMvxViewModel).IsAssignableFrom(t));
            }
        }

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => LayoutInflater.From(this);

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (_viewModel != null) return;
            var request = Intent?.ViewModelRequest as MvxViewModelRequest;
            if (request == null && ViewModelType != null) request = new MvxViewModelRequest(ViewModelType);
            if (request != null) ViewModel = MvxNavigation.Loader.LoadViewModel(request);
        }

        protected virtual void OnViewModelSet() { }

        public override void SetContentView(int layoutResID) => SetContentView(BindingContext.BindingInflate(layoutResID, null));
    }

    /// <summary>The launcher of an MvvmCross app: the app's Setup (the MvxAndroidSetup of the activity's assembly) initializes off the UI thread while the splash shows; then, on the UI thread, the app start opens the first view and the splash leaves the stack.</summary>
    public class MvxSplashScreenActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            var setupType = GetType().Assembly.GetTypes().First(t => typeof(MvvmCross.Droid.Platform.MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract);
            Device.ResourceClass ??= setupType.Assembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            System.Threading.Tasks.Task.Run(() => ((MvvmCross.Core.Platform.MvxSetup)Activator.CreateInstance(setupType, Device.Application)).Initialize())
                .ContinueWith(t => Device.Post(() =>
                {
                    if (t.IsFaulted) throw t.Exception.InnerException;
                    Mvx.Resolve<IMvxAppStart>().Start();
                    Finish();
                }));
        }
    }

    public class MvxActivity<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel { get => (TViewModel)base.ViewModel; set => base.ViewModel = value; }
    }

    public class MvxTabActivity<TViewModel> : MvxActivity<TViewModel> where TViewModel : class, IMvxViewModel
    {
        /// <summary>The layout's TabHost (@android:id/tabhost); one is added under the content when the layout has none.</summary>
        public TabHost TabHost
        {
            get
            {
                var host = FindViewById<TabHost>(Android.Resource.Id.Tabhost) ?? Window.DecorView.Descendants().OfType<TabHost>().FirstOrDefault();
                if (host != null) return host;
                // Android's TabActivity throws when its content has no TabHost with the id
                // android:id/tabhost; this stub instead creates a TabHost with that id and adds it
                // under the window's first content group, or under the decor view itself.
                host = new TabHost(this) { Id = Android.Resource.Id.Tabhost };
                var content = ((ViewGroup)Window.DecorView).GetChildAt(0) as ViewGroup ?? (ViewGroup)Window.DecorView;
                content.AddView(host);
                return host;
            }
        }
    }
}

namespace MvvmCross.Binding.Droid.Views
{
    public interface IMvxLayoutInflaterHolder { LayoutInflater LayoutInflater { get; } }

    public interface IMvxAdapter : IDisposable
    {
        IEnumerable ItemsSource { get; set; }
        int ItemTemplateId { get; set; }
        int Count { get; }
        object GetRawItem(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        void NotifyDataSetChanged();
        void RegisterDataSetObserver(Android.Database.DataSetObserver observer);
        void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
    }

    /// <summary>Makes one bound row per item: the item template inflated with the item as data context (a text row with the item's text when there is no template).</summary>
    public class MvxAdapter : Java.Lang.Object, IMvxAdapter
    {
        readonly List<Android.Database.DataSetObserver> _observers = new List<Android.Database.DataSetObserver>();
        IEnumerable _itemsSource;

        public MvxAdapter(Context context) : this(context, MvxAndroidBindingContextHelpers.Current()) { }

        public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext)
        {
            Context = context;
            BindingContext = bindingContext ?? new MvxAndroidBindingContext(context, context as IMvxLayoutInflaterHolder);
        }

        protected Context Context { get; }
        protected IMvxAndroidBindingContext BindingContext { get; }

        public IEnumerable ItemsSource { get => _itemsSource; set => SetItemsSource(value); }
        public int ItemTemplateId { get; set; }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            if (_itemsSource is INotifyCollectionChanged old) old.CollectionChanged -= OnCollectionChanged;
            _itemsSource = value;
            if (value is INotifyCollectionChanged nc) nc.CollectionChanged += OnCollectionChanged;
            NotifyDataSetChanged();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();

        public virtual int Count => _itemsSource == null ? 0 : _itemsSource.Count();
        public virtual object GetRawItem(int position) => _itemsSource.ElementAt(position);
        public virtual int ViewTypeCount => 1;
        public virtual int GetItemViewType(int position) => 0;

        public virtual View GetView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent, ItemTemplateId);

        protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
            => GetBindableView(convertView, GetRawItem(position), parent, templateId);

        /// <summary>
        /// Each call builds a new binding context and a new MvxListItemView, and convertView is
        /// ignored. The real MvxAdapter reuses a passed-in MvxListItemView made from the same
        /// template and only swaps its data context.
        /// </summary>
        protected virtual View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            var context = new MvxAndroidBindingContext(Context, BindingContext.LayoutInflaterHolder, dataContext);
            var content = templateId == 0 ? new TextView(Context) { Text = dataContext?.ToString() } : context.BindingInflate(templateId, null, false);
            return new MvxListItemView(Context, context, content);
        }

        public void NotifyDataSetChanged()
        {
            List<Android.Database.DataSetObserver> obs;
            lock (_observers) obs = _observers.ToList();
            foreach (var o in obs) o.OnChanged();
        }

        public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) { lock (_observers) _observers.Add(observer); }
        public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) { lock (_observers) _observers.Remove(observer); }
    }

    public class MvxAdapterWithChangedEvent : MvxAdapter
    {
        public MvxAdapterWithChangedEvent(Context context) : base(context) { }
    }

    /// <summary>A list row: the inflated template under its own binding context.</summary>
    public class MvxListItemView : FrameLayout
    {
        public MvxListItemView(Context context, IMvxAndroidBindingContext bindingContext, View content) : base(context)
        {
            BindingContext = bindingContext;
            AddView(content);
        }
        public IMvxAndroidBindingContext BindingContext { get; }
        public object DataContext { get => BindingContext.DataContext; set => BindingContext.DataContext = value; }
    }

    internal class ActionObserver : Android.Database.DataSetObserver
    {
        readonly Action _action;
        public ActionObserver(Action action) { _action = action; }
        public override void OnChanged() => _action();
    }

    internal static class Rows
    {
        /// <summary>Replaces the group's children with the adapter's rows.</summary>
        internal static void Build(ViewGroup group, IMvxAdapter adapter, Action<View, int> hook = null)
        {
            group.RemoveAllViews();
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++)
            {
                var row = adapter.GetView(i, null, group);
                if (row == null) continue;
                hook?.Invoke(row, i);
                group.AddView(row);
            }
        }

        internal static void Run(ICommand command, object item)
        {
            if (command != null && command.CanExecute(item)) command.Execute(item);
        }
    }

    public class MvxListView : ListView
    {
        IMvxAdapter _adapter;
        readonly ActionObserver _observer;

        public MvxListView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context)) { }

        public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
        {
            _observer = new ActionObserver(Rebuild);
            Adapter = adapter;
        }

        /// <summary>A new adapter takes over the old one's items and template.</summary>
        public IMvxAdapter Adapter
        {
            get => _adapter;
            set
            {
                var old = _adapter;
                if (old == value) return;
                old?.UnregisterDataSetObserver(_observer);
                _adapter = value;
                if (value == null) { Rebuild(); return; }
                value.RegisterDataSetObserver(_observer);
                if (old != null) { value.ItemTemplateId = old.ItemTemplateId; value.ItemsSource = old.ItemsSource; }
                Rebuild();
            }
        }

        public IEnumerable ItemsSource { get => _adapter.ItemsSource; set => _adapter.ItemsSource = value; }
        public int ItemTemplateId { get => _adapter.ItemTemplateId; set => _adapter.ItemTemplateId = value; }
        public ICommand ItemClick { get; set; }
        public ICommand ItemLongClick { get; set; }

        /// <summary>
        /// This stub creates and adds a row for every item each time the adapter reports a change,
        /// with no scrolling or view recycling. Android's ListView asks its adapter only for the
        /// rows on screen and reuses scrapped ones.
        /// </summary>
        void Rebuild() => Rows.Build(this, _adapter);

        /// <summary>The user taps row <paramref name="position"/>: ItemClick runs with that row's item.</summary>
        public void PerformItemClick(int position) => Rows.Run(ItemClick, _adapter.GetRawItem(position));
    }

    /// <summary>A linear layout with one bound child per item.</summary>
    public class MvxLinearLayout : LinearLayout
    {
        public MvxLinearLayout(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapterWithChangedEvent(context)) { }

        public MvxLinearLayout(Context context, IAttributeSet attrs, MvxAdapterWithChangedEvent adapter) : base(context, attrs)
        {
            Adapter = adapter;
            adapter.RegisterDataSetObserver(new ActionObserver(() => Rows.Build(this, Adapter)));
        }

        public MvxAdapterWithChangedEvent Adapter { get; }
        public IEnumerable ItemsSource { get => Adapter.ItemsSource; set => Adapter.ItemsSource = value; }
        public int ItemTemplateId { get => Adapter.ItemTemplateId; set => Adapter.ItemTemplateId = value; }
    }
}

namespace Android.Support.V7.Widget
{
    /// <summary>A list whose children are the adapter's bound view holders.</summary>
    public class RecyclerView : ViewGroup
    {
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Changed;
            public abstract int ItemCount { get; }
            public virtual int GetItemViewType(int position) => 0;
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            /// <summary>
            /// Android's RecyclerView adapter notifies its registered observers, and the view
            /// rebinds on its next layout pass. Here the Changed event fires at once, so
            /// MvxRecyclerView rebuilds all its children during this call.
            /// </summary>
            public void NotifyDataSetChanged() => Changed?.Invoke();
        }

        public class ViewHolder : Java.Lang.Object
        {
            public ViewHolder(View itemView) { ItemView = itemView; }
            public View ItemView { get; }
        }
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
    }

    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector where TItem : class
    {
        public int GetItemViewType(object forItemObject) => SelectItemViewType(forItemObject as TItem);
        public abstract int GetItemLayoutId(int fromViewType);
        protected abstract int SelectItemViewType(TItem forItemObject);
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
    using RV = Android.Support.V7.Widget.RecyclerView;

    public class MvxRecyclerViewHolder : RV.ViewHolder
    {
        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView) { BindingContext = context; }
        public IMvxAndroidBindingContext BindingContext { get; }
        public object DataContext { get => BindingContext.DataContext; set => BindingContext.DataContext = value; }
    }

    public class MvxRecyclerAdapter : RV.Adapter
    {
        IEnumerable _itemsSource;

        public MvxRecyclerAdapter() : this(null) { }
        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext) { BindingContext = bindingContext ?? MvxAndroidBindingContextHelpers.Current(); }

        protected IMvxAndroidBindingContext BindingContext { get; }
        public IMvxTemplateSelector ItemTemplateSelector { get; set; }
        public int ItemTemplateId { get; set; }
        public ICommand ItemClick { get; set; }

        public IEnumerable ItemsSource { get => _itemsSource; set => SetItemsSource(value); }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            if (_itemsSource is INotifyCollectionChanged old) old.CollectionChanged -= OnCollectionChanged;
            _itemsSource = value;
            if (value is INotifyCollectionChanged nc) nc.CollectionChanged += OnCollectionChanged;
            NotifyDataSetChanged();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();

        public virtual object GetItem(int position) => _itemsSource.ElementAt(position);
        public override int ItemCount => _itemsSource == null ? 0 : _itemsSource.Count();
        public override int GetItemViewType(int position) => ItemTemplateSelector?.GetItemViewType(GetItem(position)) ?? 0;

        public override RV.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var layout = ItemTemplateSelector != null ? ItemTemplateSelector.GetItemLayoutId(viewType) : ItemTemplateId;
            var context = new MvxAndroidBindingContext(parent.Context, BindingContext?.LayoutInflaterHolder);
            var view = layout == 0 ? new TextView(parent.Context) : context.BindingInflate(layout, null, false);
            return new MvxRecyclerViewHolder(view, context);
        }

        public override void OnBindViewHolder(RV.ViewHolder holder, int position)
        {
            var h = (MvxRecyclerViewHolder)holder;
            h.DataContext = GetItem(position);
            if (h.ItemView is TextView t && ItemTemplateSelector == null && ItemTemplateId == 0) t.Text = h.DataContext?.ToString();
        }
    }

    public class MvxRecyclerView : RV
    {
        MvxRecyclerAdapter _adapter;

        public MvxRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { Adapter = new MvxRecyclerAdapter(); }

        /// <summary>A new adapter takes over the old one's items, template, selector and click command.</summary>
        public MvxRecyclerAdapter Adapter
        {
            get => _adapter;
            set
            {
                var old = _adapter;
                if (old != null) old.Changed -= Rebuild;
                _adapter = value;
                if (value == null) { RemoveAllViews(); return; }
                value.Changed += Rebuild;
                if (old != null)
                {
                    value.ItemTemplateId = old.ItemTemplateId;
                    value.ItemTemplateSelector ??= old.ItemTemplateSelector;
                    value.ItemClick ??= old.ItemClick;
                    value.ItemsSource = old.ItemsSource;
                }
                Rebuild();
            }
        }

        public IEnumerable ItemsSource { get => _adapter.ItemsSource; set => _adapter.ItemsSource = value; }
        public int ItemTemplateId { get => _adapter.ItemTemplateId; set => _adapter.ItemTemplateId = value; }
        public ICommand ItemClick { get => _adapter.ItemClick; set => _adapter.ItemClick = value; }
        public IMvxTemplateSelector ItemTemplateSelector { get => _adapter.ItemTemplateSelector; set { _adapter.ItemTemplateSelector = value; Rebuild(); } }

        /// <summary>
        /// Android's RecyclerView shows nothing until a LayoutManager is set, creates holders only
        /// for visible positions and recycles them. This stub needs no layout manager: on each
        /// change it drops all children, then creates and binds a fresh holder for every item.
        /// </summary>
        void Rebuild()
        {
            RemoveAllViews();
            var a = _adapter;
            for (int i = 0; i < a.ItemCount; i++)
            {
                var holder = a.OnCreateViewHolder(this, a.GetItemViewType(i));
                a.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        /// <summary>The user taps row <paramref name="position"/>: ItemClick runs with that row's item.</summary>
        public void PerformItemClick(int position) => Rows.Run(ItemClick, _adapter.GetItem(position));
    }
}

// Stands in for MvvmCross.Core.ViewModels: property change, view models, navigation requests,
// view model loading (construct, Init, Start), commands, the application and its app start.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.ViewModels
{
    /// <summary>INotifyPropertyChanged whose events are raised through the main-thread dispatcher.</summary>
    public abstract class MvxNotifyPropertyChanged : MvxMainThreadDispatchingObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body is UnaryExpression u ? u.Operand : property.Body;
            if (!(body is MemberExpression member))
                throw new ArgumentException("Expected a property expression such as () => Name", nameof(property));
            RaisePropertyChanged(member.Member.Name);
        }

        public void RaisePropertyChanged(string propertyName) => RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));

        /// <summary>An empty property name tells listeners that every property may have changed.</summary>
        public void RaiseAllPropertiesChanged() => RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));

        public virtual void RaisePropertyChanged(PropertyChangedEventArgs args)
            => InvokeOnMainThread(() => PropertyChanged?.Invoke(this, args));
    }

    public interface IMvxViewModel
    {
        void Start();
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        /// <summary>Called once after construction and Init, before the view shows the view model.</summary>
        public virtual void Start() { }

        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null) where TViewModel : IMvxViewModel
            => MvxNavigation.Show(typeof(TViewModel), parameterValuesObject);

        protected bool ShowViewModel(Type viewModelType, object parameterValuesObject = null)
            => MvxNavigation.Show(viewModelType, parameterValuesObject);

        protected bool Close(IMvxViewModel viewModel) => MvxNavigation.Close(viewModel);
    }

    /// <summary>What to show: the view model type, its Init parameters and, once loaded, the instance.</summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IDictionary<string, object> parameterValues = null)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterValues ?? new Dictionary<string, object>();
        }

        public Type ViewModelType { get; }
        /// <summary>
        /// Values keep their own types here and are converted only when Init is called, whereas in
        /// MvvmCross the request's parameter values are held as strings.
        /// </summary>
        public IDictionary<string, object> ParameterValues { get; }
        public IMvxViewModel ViewModelInstance { get; set; }

        /// <summary>Parameters from the public properties of an (anonymous) object, by property name.</summary>
        public static IDictionary<string, object> ParametersFrom(object parameterValuesObject)
        {
            if (parameterValuesObject == null) return new Dictionary<string, object>();
            if (parameterValuesObject is IDictionary<string, object> dict) return new Dictionary<string, object>(dict);
            return parameterValuesObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToDictionary(p => p.Name, p => p.GetValue(parameterValuesObject));
        }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request);
    }

    /// <summary>
    /// Returns the request's instance if it has one; otherwise builds the view model with constructor
    /// injection, calls its public Init method with parameters matched by name and converted to
    /// the parameter types, then Start(), and stores the instance in the request.
    /// </summary>
    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        /// <summary>
        /// Unlike MvvmCross, where the loader also takes a saved-state bundle and calls ReloadState
        /// between Init and Start, this stub has no saved state: it constructs the view model,
        /// calls Init, then calls Start.
        /// </summary>
        public virtual IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            if (request.ViewModelInstance != null) return request.ViewModelInstance;
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            CallInit(viewModel, request.ParameterValues);
            viewModel.Start();
            request.ViewModelInstance = viewModel;
            return viewModel;
        }

        protected virtual void CallInit(IMvxViewModel viewModel, IDictionary<string, object> values)
        {
            var init = viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "Init" && !m.IsGenericMethodDefinition)
                .OrderByDescending(m => m.GetParameters().Count(p => values.ContainsKey(p.Name)))
                .ThenBy(m => m.GetParameters().Length)
                .FirstOrDefault();
            if (init == null) return;
            var args = init.GetParameters().Select(p =>
                values.TryGetValue(p.Name, out var v) ? ConvertValue(v, p.ParameterType)
                : p.HasDefaultValue ? p.DefaultValue : DefaultOf(p.ParameterType)).ToArray();
            // An exception thrown inside Init is rethrown as itself with its stack kept, while
            // MvvmCross wraps a failure to construct and initialize a view model in an exception
            // of its own.
            try
            {
                init.Invoke(viewModel, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public static object ConvertValue(object value, Type type)
        {
            if (value == null) return DefaultOf(type);
            if (type.IsInstanceOfType(value)) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target.IsEnum)
                return value is string s ? Enum.Parse(target, s, true) : Enum.ToObject(target, value);
            if (value is string text)
                return TypeDescriptor.GetConverter(target).ConvertFromInvariantString(text);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static object DefaultOf(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;
    }

    /// <summary>Shows and closes view models through the registered IMvxViewPresenter, on the main thread.</summary>
    public static class MvxNavigation
    {
        public static IMvxViewModelLoader Loader
            => Mvx.TryResolve<IMvxViewModelLoader>(out var l) ? l : new MvxViewModelLoader();

        public static bool Show(Type viewModelType, object parameterValuesObject = null)
        {
            var request = new MvxViewModelRequest(viewModelType, MvxViewModelRequest.ParametersFrom(parameterValuesObject));
            Loader.LoadViewModel(request);
            return Show(request);
        }

        public static bool Show(MvxViewModelRequest request)
        {
            var presenter = Presenter;
            return MvxMainThreadDispatcher.Instance.RequestMainThreadAction(() => presenter.Show(request));
        }

        public static bool Close(IMvxViewModel viewModel)
        {
            var presenter = Presenter;
            return MvxMainThreadDispatcher.Instance.RequestMainThreadAction(() => presenter.Close(viewModel));
        }

        private static IMvxViewPresenter Presenter
            => Mvx.TryResolve<IMvxViewPresenter>(out var p) ? p
                : throw new MvxIoCResolveException("No IMvxViewPresenter registered: the platform Setup must register one");
    }

    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();
    }

    public class MvxCommand : MvxCommand<object>
    {
        public MvxCommand(Action execute, Func<bool> canExecute = null)
            : base(_ => execute(), canExecute == null ? null : new Func<object, bool>(_ => canExecute()))
        {
        }

        public void Execute() => Execute(null);
        public bool CanExecute() => CanExecute(null);
    }

    /// <summary>Runs the action with the parameter cast to T (null gives default(T)) when CanExecute allows it.</summary>
    public class MvxCommand<T> : MvxMainThreadDispatchingObject, IMvxCommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(Cast(parameter));

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute(Cast(parameter));
        }

        public void RaiseCanExecuteChanged() => InvokeOnMainThread(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));

        private static T Cast(object parameter) => parameter == null ? default : (T)parameter;
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    /// <summary>The portable app: registers services and the app start in Initialize().</summary>
    public class MvxApplication : IMvxApplication
    {
        public virtual void Initialize() { }

        protected IEnumerable<Type> CreatableTypes() => CreatableTypes(GetType().Assembly);

        protected IEnumerable<Type> CreatableTypes(Assembly assembly) => assembly.CreatableTypes();

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => RegisterAppStart(new MvxAppStart<TViewModel>());

        protected void RegisterAppStart(IMvxAppStart appStart) => Mvx.RegisterSingleton(appStart);
    }

    /// <summary>What the platform calls once set up, to show the first screen.</summary>
    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public virtual void Start(object hint = null) => MvxNavigation.Show(typeof(TViewModel));
    }
}

namespace MvvmCross.Core.Views
{
    using MvvmCross.Core.ViewModels;

    /// <summary>The platform's screen stack: opens the view for a loaded request and closes a view model's view.</summary>
    public interface IMvxViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void Close(IMvxViewModel viewModel);
    }
}

/*
 * Stores property values in a dictionary keyed by the caller's member name, so a getter and setter
 * pair needs no backing field, and SetValue raises PropertyChanged only when the stored value
 * changes. The GetCommand overloads build an MvvmCross or async command on the first call from a
 * property. Cached then returns that same instance on later calls, keyed by the calling member's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace Renbevio.Presentation.Framework
{
  /// <summary>
  /// Base of every view model: property values kept by the calling property's name, commands
  /// cached by name, and the subscriptions that live as long as the view.
  /// </summary>
  public abstract class BaseViewModel : MvxViewModel
  {
    private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
    private readonly Dictionary<string, ICommand> _commands = new Dictionary<string, ICommand>();

    public CompositeDisposable Subscriptions { get; } = new CompositeDisposable();

    public virtual void OnViewStarted(bool firstTime)
    {
    }

    protected T GetValue<T>(T defaultValue = default(T), [CallerMemberName] string propertyName = null)
    {
      object value;
      // An unset property returns defaultValue without storing it, so a later SetValue of that
      // same value still stores it and raises PropertyChanged.
      return _values.TryGetValue(propertyName, out value) ? (T)value : defaultValue;
    }

    protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
    {
      object old;
      // The static Equals handles nulls: setting null on a property already holding null returns
      // early.
      if (_values.TryGetValue(propertyName, out old) && Equals(old, value))
        return;
      _values[propertyName] = value;
      RaisePropertyChanged(propertyName);
    }

    public ICommand GetCommand(Action execute, Func<bool> canExecute = null, [CallerMemberName] string name = null)
    {
      return Cached(name, () => new MvxCommand(execute, canExecute));
    }

    public ICommand GetCommand<T>(Action<T> execute, Func<T, bool> canExecute = null, [CallerMemberName] string name = null)
    {
      return Cached(name, () => new MvxCommand<T>(execute, canExecute));
    }

    public ICommand GetCommand(Func<Task> execute, Func<bool> canExecute = null, [CallerMemberName] string name = null)
    {
      return Cached(name, () => canExecute == null ? AsyncCommand.Create(execute) : AsyncCommand.Create(execute, canExecute));
    }

    public ICommand GetCommand(Func<object, Task> execute, Func<object, bool> canExecute = null, [CallerMemberName] string name = null)
    {
      return Cached(name, () => AsyncCommand.Create(execute, canExecute ?? (_ => true)));
    }

    public ICommand GetCommand<T>(Func<T, Task> execute, Func<object, bool> canExecute = null, [CallerMemberName] string name = null)
    {
      return Cached(name, () => AsyncCommand.Create(execute, canExecute ?? (_ => true)));
    }

    private ICommand Cached(string name, Func<ICommand> create)
    {
      ICommand command;
      // The name is the key, so two GetCommand calls from one property share the first command
      // even if their delegates differ; a null name makes the dictionary throw
      // ArgumentNullException.
      if (!_commands.TryGetValue(name, out command))
        _commands[name] = command = create();
      return command;
    }
  }
}

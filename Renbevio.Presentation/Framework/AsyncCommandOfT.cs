/*
 * Runs a task-returning delegate as a command: ExecuteAsync checks CanExecute, sets the busy flag,
 * awaits the delegate and clears the flag, raising CanExecuteChanged on each change.
 */
using System;
using System.Threading.Tasks;

namespace Renbevio.Presentation.Framework
{
  /// <summary>
  /// A command running a task. While the task runs the command cannot execute again; the
  /// can-execute state comes from an observable (no observable: always) or a predicate.
  /// </summary>
  public class AsyncCommand<T> : IAsyncCommand
  {
    private readonly Func<T, Task> _execute;
    private readonly Func<object, bool> _canExecute;
    private bool _observedCanExecute = true;
    private bool _isExecuting;

    public AsyncCommand(Func<T, Task> execute, IObservable<bool> canExecute)
    {
      _execute = execute;
      // Reads the field at call time, so the latest observed value applies; it stays true until
      // the observable first emits.
      _canExecute = _ => _observedCanExecute;
      canExecute?.Subscribe(value =>
      {
        _observedCanExecute = value;
        RaiseCanExecuteChanged();
      });
    }

    public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute)
    {
      _execute = execute;
      _canExecute = canExecute;
    }

    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter)
    {
      return !_isExecuting && _canExecute(parameter);
    }

    public async void Execute(object parameter)
    {
      await ExecuteAsync(parameter);
    }

    public async Task ExecuteAsync(object parameter)
    {
      if (!CanExecute(parameter))
        return;
      _isExecuting = true;
      RaiseCanExecuteChanged();
      try
      {
        // A null parameter becomes default(T), e.g. 0 for int; any other value is cast directly
        // and throws InvalidCastException if it is not a T.
        await _execute(parameter == null ? default(T) : (T)parameter);
      }
      finally
      {
        // Runs even if the delegate throws, so the command does not stay disabled.
        _isExecuting = false;
        RaiseCanExecuteChanged();
      }
    }

    private void RaiseCanExecuteChanged()
    {
      CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
  }
}

/*
 * Static factories turn every form of execute delegate (sync or async, with or without a
 * parameter) into a Func<T, Task> and pass it, with a can-execute source, to the generic
 * AsyncCommand<T>. Synchronous actions become tasks scheduled on the caller's synchronization
 * context when there is one, or on the default scheduler otherwise. Func<bool> can-execute checks
 * are adapted to take the command parameter and ignore it.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Renbevio.Presentation.Framework
{
  public static class AsyncCommand
  {
    public static AsyncCommand<object> Create(Action execute)
    {
      return new AsyncCommand<object>(Wrap(execute), Observable.Return(true));
    }
    
    public static AsyncCommand<object> Create(Action execute, IObservable<bool> canExecute)
    {
      return new AsyncCommand<object>(Wrap(execute), canExecute);
    }
    
    public static AsyncCommand<object> Create(Action execute, Func<bool> canExecute)
    {
      // The command parameter is discarded; canExecute is called fresh on each query.
      return new AsyncCommand<object>(Wrap(execute), _ => canExecute());
    }
    
    public static AsyncCommand<T> Create<T>(Action<T> execute)
    {
      // No can-execute source is passed here, unlike the parameterless Create(Action), which
      // passes an observable that is always true.
      return new AsyncCommand<T>(Wrap(execute), (IObservable<bool>)null);
    }
    
    public static AsyncCommand<T> Create<T>(Action<T> execute, IObservable<bool> canExecute)
    {
      return new AsyncCommand<T>(Wrap(execute), canExecute);
    }

    public static AsyncCommand<object> Create(Func<Task> execute)
    {
      return new AsyncCommand<object>(Wrap(execute), (IObservable<bool>)null);
    }

    public static AsyncCommand<object> Create(Func<Task> execute, IObservable<bool> canExecute)
    {
      return new AsyncCommand<object>(Wrap(execute), canExecute);
    }

    public static AsyncCommand<object> Create(Func<Task> execute, Func<bool> canExecute)
    {
      return new AsyncCommand<object>(Wrap(execute), _ => canExecute());
    }
    
    public static AsyncCommand<T> Create<T>(Func<T, Task> execute)
    {
      return new AsyncCommand<T>(execute, (IObservable<bool>)null);
    }

    public static AsyncCommand<T> Create<T>(Func<T, Task> execute, IObservable<bool> canExecute)
    {
      return new AsyncCommand<T>(execute, canExecute);
    }

    public static AsyncCommand<T> Create<T>(Func<T, Task> execute, Func<object, bool> canExecute)
    {
      return new AsyncCommand<T>(execute, canExecute);
    }
    
    private static TaskScheduler GetTaskScheduler()
    {
      TaskScheduler rv;
      try
      {
        // FromCurrentSynchronizationContext throws when the current thread has no synchronization
        // context, which is why the default thread pool scheduler is the fallback.
        rv = TaskScheduler.FromCurrentSynchronizationContext();
      }
      catch (Exception)
      {
        rv = TaskScheduler.Default;
      }
      return rv;
    }
    
    private static Func<T, Task> Wrap<T>(Action<T> execute)
    {
      // The scheduler is looked up each time the command runs, not when the command is created, so
      // the action follows the context of the thread that executes the command.
      return (p) => Task.Factory.StartNew(() => execute(p), CancellationToken.None, TaskCreationOptions.None, GetTaskScheduler());
    }

    private static Func<object, Task> Wrap(Action execute)
    {
      return (p) => Task.Factory.StartNew(execute, CancellationToken.None, TaskCreationOptions.None, GetTaskScheduler());
    }
    
    private static Func<object, Task> Wrap(Func<Task> execute)
    {
      // The parameter is ignored; an exception thrown by execute surfaces through the returned
      // task rather than at the call.
      return async p => await execute();
    }    
  }
}

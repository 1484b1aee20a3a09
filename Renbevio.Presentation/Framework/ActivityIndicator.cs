/*
 * Tracks overlapping busy operations with a counter and publishes true when the first one starts
 * and false when the last one ends; new subscribers to IsActive first receive the current state.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Threading;

namespace Renbevio.Presentation.Framework
{
  public class ActivityIndicator
  {
    private readonly ISubject<bool> _isActive = new BehaviorSubject<bool>(false);
    private int _counter;

    public IDisposable Increment()
    {
      lock (_isActive)
        if (Interlocked.Increment(ref _counter) == 1)
          _isActive.OnNext(true);

      return Disposable.Create(() =>
      {
        lock (_isActive)
          if (Interlocked.Decrement(ref _counter) == 0)
            _isActive.OnNext(false);
      });
    }

    public IObservable<bool> IsActive
    {
      get { return _isActive; }
    }
  }
}

/*
 * Turns one property of an INotifyPropertyChanged object into an observable. Each subscriber first
 * receives the current value, then the re-read value after each PropertyChanged event for that
 * property, throttled by an optional due time. Each subscription attaches its own handler, and
 * disposing the subscription detaches it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Linq;
using Renbevio.Presentation.Extentions;

namespace Renbevio.Presentation.Framework
{
  public class ObservableProperty
  {
    private ObservableProperty() { }

    public static IObservable<TValue> Create<T, TValue>(T instance, Expression<Func<T, TValue>> propertySelector)
      where T : INotifyPropertyChanged
    {
      // A zero due time means changes are not delayed for debouncing.
      return Create(instance, propertySelector, TimeSpan.Zero);
    }

    public static IObservable<TValue> Create<T, TValue>(T instance, Expression<Func<T, TValue>> propertySelector,
TimeSpan dueTime) where T : INotifyPropertyChanged
    {
      var valueSelector = propertySelector.Compile();
      // The member name found here is used to filter events; a selector that is not a member
      // access is rejected.
      var memberExpression = propertySelector.GetMemberExpression();
      if (memberExpression == null)
        throw new ArgumentException("Not a MemberExpression", "propertySelector");

      return Observable
        .Create<TValue>(o =>
        {
          // The initial value is sent at once and is not throttled.
          o.OnNext(valueSelector(instance));

          // With a positive dueTime, a burst of changes gives one value, read after the property
          // has stayed quiet for that long.
          return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>
            (eh => instance.PropertyChanged += eh, eh => instance.PropertyChanged -= eh)
            .Where(x => x.EventArgs.PropertyName == memberExpression.Member.Name)
            .Throttle(dueTime)
            .Select(x => (T)x.Sender)
            .Select(valueSelector)
            .Subscribe(o.OnNext, o.OnError);
        });
    }
  }
}

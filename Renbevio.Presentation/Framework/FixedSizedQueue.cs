/*
 * First-in, first-out queue that holds at most Limit items and drops the oldest items once an
 * enqueue takes the count past the limit.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Renbevio.Presentation.Framework
{
  public class FixedSizedQueue<T> : IEnumerable<T>
  {
    private ConcurrentQueue<T> _innerQueue = new ConcurrentQueue<T>();

    public FixedSizedQueue(int limit)
    {
      Limit = limit;
    }

    public int Limit { get; private set; }

    public void Enqueue(T obj)
    {
      _innerQueue.Enqueue(obj);
      // The lock keeps concurrent enqueues from trimming at the same time. With Limit 3 and three
      // items, a fourth enqueue makes the count 4 and one oldest item is removed. With Limit 0,
      // every enqueue ends with the queue empty.
      lock (this)
      {
        T overflow;
        while (_innerQueue.Count > Limit && _innerQueue.TryDequeue(out overflow)) ;
      }
    }

    public bool TryDequeue(out T result)
    {
      return _innerQueue.TryDequeue(out result);
    }

    public bool TryPeek(out T result)
    {
      return _innerQueue.TryPeek(out result);
    }

    public void Clear()
    {
      // Clear swaps in a new empty queue instead of draining the old one.
      _innerQueue = new ConcurrentQueue<T>();
    }
    
    public int Count
    {
      get { return _innerQueue.Count; }
    }

    public bool IsEmpty
    {
      get { return _innerQueue.IsEmpty; }
    }

    /// <summary>
    /// A ConcurrentQueue enumerator walks a snapshot taken at the moment of the call.
    /// </summary>
    public IEnumerator<T> GetEnumerator()
    {
      return _innerQueue.GetEnumerator();
    }
    IEnumerator IEnumerable.GetEnumerator()
    {
      return _innerQueue.GetEnumerator();
    }

  }
}

/*
 * Declares a generic around-me feed: an observable item collection, a collection-changed event
 * with a method to subscribe to it, and Start and Stop.
 */
using System.Collections.Specialized;
using Renbevio.Business.Custom;

namespace Renbevio.Business.Services
{
    public interface IBaseAroundMeService<T>
    {        
        ObservableCollectionEx<T> GetItems();
        void SubscribeCollectionChanged();
        event NotifyCollectionChangedEventHandler ItemsCollectionChanged;
        void Start();
        void Stop();
    }
}

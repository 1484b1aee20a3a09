/*
 * Generic base for services that keep an observable list of items and hand it out together with a
 * collection-changed handler. A consumer sets ItemsCollectionChanged and Items, then calls
 * SubscribeCollectionChanged. Start and Stop do nothing unless a subclass overrides them.
 */
using System.Collections.Specialized;
using Renbevio.Common;
using Renbevio.Common.Utils;
using Renbevio.Business.Custom;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace Renbevio.Business.Services
{
    public abstract class BaseAroundMeService<T> : MvxMainThreadDispatchingObject, IBaseAroundMeService<T>
    {
        public event NotifyCollectionChangedEventHandler ItemsCollectionChanged;

        public ObservableCollectionEx<T> Items
        {
            get;
            set;
        }

        public ObservableCollectionEx<T> GetItems()
        {
            return Items;
        }

        public void SubscribeCollectionChanged()
        {
            // Only the handlers set at the time of the call are attached, and Items must already
            // be non-null whenever a handler is set.
            if (ItemsCollectionChanged != null)
                Items.CollectionChanged += ItemsCollectionChanged;
        }

        public virtual void Start()
        {
        }

        public virtual void Stop()
        {
        }

    }
}

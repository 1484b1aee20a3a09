/*
 * Selector mapping transport view model types to their layouts, with separate layouts for plain
 * placeholder objects and EmptyClass items.
 */
using System;
using System.Collections.Generic;
using Renbevio.Droid.Framework;
using Renbevio.Presentation.ViewModels;

namespace Renbevio.Droid.Controls.TemplateSelector
{
    public class TransportItemTemplateSelector : BaseTemplateSelector
    {
        public TransportItemTemplateSelector()
        {
            // Because lookup uses the exact runtime type, the object entry matches only plain new
            // object() instances, not other unlisted types.
            _typeMapping = new Dictionary<Type, int>
            {
                { typeof(RouteItemViewModel), Resource.Layout.item_transport_route },
                { typeof(GeneralItemViewModel), Resource.Layout.item_transport_general },
                { typeof(ScheduleItemViewModel), Resource.Layout.item_transport_schedule },
                { typeof(object), Resource.Layout.item_loadmore },
                { typeof(EmptyClass), Resource.Layout.item_transport_empty },
            };
            
        }
    }
}

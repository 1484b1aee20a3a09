/*
 * Template selector that looks up the layout id for an item by its exact runtime type and uses
 * that id as the view type, so GetItemLayoutId returns it unchanged. Derived types are not matched
 * to their base types; an unmapped type throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;

namespace Renbevio.Droid.Controls.TemplateSelector
{
    public class BaseTemplateSelector : IMvxTemplateSelector
    {
        protected Dictionary<Type,int> _typeMapping;
        
        public int GetItemViewType(object forItemObject)
        {
            return _typeMapping[forItemObject.GetType()];
        }
        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }
    }
}

/*
 * Builds a tree of report items from a flat list of feedback items by matching parent ids, and
 * holds each item's answer fields and its options sorted by order id. SelectItem flips an option
 * for multi-select types and keeps only one choice for all other types, then raises IconType so
 * bound option icons update. Each option maps its type and selected state to an icon name.
 */
using Renbevio.Client.Transport;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;
using MvvmCross.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Renbevio.Presentation
{
    public class ReportItemViewModel :FeedbackItemViewModel
    {
        public ReportItemViewModel(User_Feedback_Item item,List<User_Feedback_Item>all)
        {
            // Children are every entry in the full list whose Parent_Item_ID equals this Item_ID,
            // built recursively. For items 1 (parent 0), 2 (parent 1) and 3 (parent 1), item 1
            // gets children 2 and 3, each with no children. The whole list is scanned for every
            // node.
            Items = all.Where(x => (x.Parent_Item_ID == item.Item_ID)).Select(y => new ReportItemViewModel(y, all)).ToList();
            Id = item.Item_ID;
            ParentId = item.Parent_Item_ID;
            FType = item.Feedback_Item_Type;
            ImageUrl = item.Icon_URL;
            Description = item.Item_Description;
            // Name is taken from the description as well, so the icon file name inherited from the
            // base is also based on the description.
            Name = item.Item_Description;
            // Options are sorted by Order_ID so display order does not depend on the order they
            // arrive in.
            SelectionItems = item.Selection_Options
                .OrderBy(opt => opt.Order_ID)
                .Select(opt => new SelectionItemViewModel(opt,FType))
                .ToList();
        }
        public int ParentId { get; set; }
        public User_Feedback_Item.Feedback_Type FType { get; set; }
        public float Rating
        {
            get;
            set;
        }
        public bool YesNo
        {
            get;
            set;
        }     
        public string FreeText
        {
            get;
            set;
        }
        public List<SelectionItemViewModel> SelectionItems { get; set; }
        public ICommand SelectItem
        {
            get
            {
                // For the two multi-select types, only the tapped option flips. For any other
                // type, every option is cleared and refreshed first, then the tapped one is set,
                // so tapping the selected option leaves it selected. IsSelected raises no change
                // of its own, so IconType is raised by hand.
                return this.GetCommand<SelectionItemViewModel>(item =>
                {
                    if (FType.Equals(User_Feedback_Item.Feedback_Type.multiple_selection) || FType.Equals(User_Feedback_Item.Feedback_Type.MULTISELECT_MULTIPLE))
                    {
                        item.IsSelected = !item.IsSelected;
                    }
                    else 
                    {
                        foreach (var option in SelectionItems)
                        {
                            option.IsSelected = false;
                            option.RaisePropertyChanged(() => option.IconType);
                        }
                        item.IsSelected = true;
                    }
                    item.RaisePropertyChanged(()=>item.IconType);
                });
            }
        }
        public class SelectionItemViewModel : BaseViewModel
        {
            public SelectionItemViewModel(User_Feedback_Item.Selection_Item item, User_Feedback_Item.Feedback_Type fType)
            {
                TextData = item.Text_Data;
                OrderId = item.Order_ID;
                FType = fType;
                // Every option starts unselected.
                IsSelected = false;
            }
            /// <summary>
            /// Multi-select types show a checkbox, and yes/no and single-select types show a radio
            /// button, each in the on or off state. Any other type gives an empty string.
            /// </summary>
            public string IconType { 
                get {
                    switch (FType)
                    { 
                        case User_Feedback_Item.Feedback_Type.multiple_selection:
                        case User_Feedback_Item.Feedback_Type.MULTISELECT_MULTIPLE:
                            if (IsSelected)
                                return "checkbox_checked";
                            else
                                return "checkbox_unchecked";
                        case User_Feedback_Item.Feedback_Type.yesno:
                        case User_Feedback_Item.Feedback_Type.YESNO:
                            if (IsSelected)
                                return "btn_radio_on";
                            else
                                return "btn_radio_off";
                        case User_Feedback_Item.Feedback_Type.single_selection:
                        case User_Feedback_Item.Feedback_Type.MULTISELECT_SINGLE:
                            if (IsSelected)
                                return "btn_radio_on";
                            else
                                return "btn_radio_off";
                        default:                            
                            return string.Empty;
                    }
                } 
            }
            public User_Feedback_Item.Feedback_Type FType { get; set; }
            public string TextData { get; set; }
            public int OrderId { get; set; }
            public bool IsSelected { get; set; }
        }
    }
}

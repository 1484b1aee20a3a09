/*
 * Picks a list-row layout from the type of each row's data context, and replaces a null or empty
 * source with a single placeholder row. SetItemsSource records the caller's collection, then gives
 * the base adapter either that collection or a one-item list holding a marker object.
 * GetBindableView later recognises those markers by reference and shows a progress or no-results
 * layout for them. Questionnaire rows and report items get their own layouts, with report items
 * chosen by feedback type, and any other object falls to an error layout.
 */
using System.Collections;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Renbevio.Client.Transport;
using Renbevio.Presentation;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;

namespace Renbevio.Droid.Controls.Adapters
{
    public class FeedbackListAdapter : BaseListAdapter
    {
        private Activity _activity;
        private IMvxAndroidBindingContext _bindingContext;

        public FeedbackListAdapter(Activity activity, IMvxAndroidBindingContext bindingContext, ListView listView) : base(activity, bindingContext, listView)
        {

            _activity = activity;
            _bindingContext = bindingContext;
        }

        /// <summary>
        /// Without the swap, a null or empty source would give a list with no rows; here the list
        /// always has a row to show. Example: null gives [_nullSourceItem], which is one progress
        /// row.
        /// </summary>
        protected override void SetItemsSource(IEnumerable value)
        {
            // This is set before any substitution, so the caller's own collection is kept even
            // when it is null or empty.
            _originalItemsSource = value;

            if (value == null)
            {
                base.SetItemsSource(new[] {_nullSourceItem}.ToList());
                return;
            }

            // Cast<object>().Any() tests the non-generic IEnumerable for at least one element.
            if (!value.Cast<object>().Any())
            {
                // empty source
                base.SetItemsSource(new[] { _emptySourceItem }.ToList());
                return;
            }

            base.SetItemsSource(value);
        }

        /// <summary>
        /// The templateId passed in is ignored, because each branch supplies a layout chosen from
        /// the data context. Markers are compared by reference, so they must be the same instances
        /// SetItemsSource inserted.
        /// </summary>
        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {

            if (dataContext == _emptySourceItem)
            {
                // The no-results layout is bound to EmptySourceViewModel, not to the marker object
                // itself.
                return base.GetBindableView(convertView, EmptySourceViewModel, parent, Resource.Layout.view_no_results);
            }

            if (dataContext == _nullSourceItem)
            {
                // The progress layout is bound with a null data context.
                return base.GetBindableView(convertView, null, parent, Resource.Layout.view_progress);
            }

            // Questionnaire prompts and Phone report items share view_questionnaire_prompt and
            // differ only in their left or right bubble background.
            if (dataContext is QuestionnaireViewModel)
            {
                var view = base.GetBindableView(convertView, dataContext, parent, Resource.Layout.view_questionnaire_prompt);
                view.SetBackgroundResource(Resource.Drawable.questionnaire_left_bubble_clk);
                return view;
            }

            if (dataContext is ReportItemViewModel)
            {
                // Email, Email_Receipts and Render_Message all map to cell_report_div.
                var feedbackType = (dataContext as ReportItemViewModel).FType;
                switch (feedbackType)

                {
                    case User_Feedback_Item.Feedback_Type.Email:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_report_div);

                    case User_Feedback_Item.Feedback_Type.Email_Receipts:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_report_div);

                    case User_Feedback_Item.Feedback_Type.One_line_question:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_report_help);

                    case User_Feedback_Item.Feedback_Type.Phone:
                        var view = base.GetBindableView(convertView, dataContext, parent, Resource.Layout.view_questionnaire_prompt);
                        view.SetBackgroundResource(Resource.Drawable.questionnaire_right_bubble_clk);
                        return view;

                    case User_Feedback_Item.Feedback_Type.Render_Message:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_report_div);

                    case User_Feedback_Item.Feedback_Type.Title_With_Literal_Answer:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_report_title);

                    case User_Feedback_Item.Feedback_Type.Title_With_Selection_Answer:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.cell_report_radio);

                    // A feedback type not listed here reuses the no-results layout, bound to the
                    // item itself.
                    default:
                        return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.view_no_results);

                }
            }
            
            // Reached by any data context that is neither marker, nor questionnaire, nor report
            // item.
            return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.view_progress_error);
        }

    }
}

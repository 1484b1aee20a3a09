/*
 * Adapter for feedback linear layouts that picks each item's layout from its feedback type and
 * ignores the template id passed in. Question, CmnHelp and SetupFirst share the question layout,
 * and ProblemSubmit also gets a comment background.
 */
using Android.Content;
using Android.Views;
using Renbevio.Client.Transport;
using Renbevio.Presentation;

namespace Renbevio.Droid.Controls.Adapters
{
    public class FeedbackLinearLayoutAdapter : MvxClickableLinearLayoutAdapter
    {
        public FeedbackLinearLayoutAdapter(Context context) : base(context)
        {
        }

        /// <summary>
        /// Every data context must be a ReportItemViewModel; the as-cast gives null for anything
        /// else, and reading FType then throws.
        /// </summary>
        protected override View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
        {
            switch ((dataContext as ReportItemViewModel).FType)
            {
                case User_Feedback_Item.Feedback_Type.Question:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_question);
                case User_Feedback_Item.Feedback_Type.CmnHelp:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_question);
                case User_Feedback_Item.Feedback_Type.ProblemReport:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_problemreport);
                case User_Feedback_Item.Feedback_Type.ProblemSubmit:
                    // The background is set on each bind, so a recycled view shown again as a
                    // problem submission always ends up with the comment background.
                    var view = base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_comment_problem);
                    view.SetBackgroundResource(Resource.Drawable.comment_background);
                    return view;
                case User_Feedback_Item.Feedback_Type.SetupFirst:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_question);
                case User_Feedback_Item.Feedback_Type.Comment:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_comment);
                case User_Feedback_Item.Feedback_Type.SetupSuccessful:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_comment_setup);
                // Any feedback type not listed above, including values added to the enum later,
                // falls back to the generic feedback layout.
                default:
                    return base.GetBindableView(convertView, dataContext, parent, Resource.Layout.item_feedback);
            }
        }
    }
}

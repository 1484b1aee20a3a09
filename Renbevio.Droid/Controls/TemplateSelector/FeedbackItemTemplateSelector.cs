/*
 * Recycler template selector for feedback items that uses the layout resource id itself as the
 * view type, so GetItemLayoutId hands it straight back.
 */
using Renbevio.Client.Transport;
using Renbevio.Presentation;
using Renbevio.Presentation.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;

namespace Renbevio.Droid.Controls.TemplateSelector
{
	public class FeedbackItemTemplateSelector : MvxTemplateSelector<ReportItemViewModel>
	{
		public override int GetItemLayoutId(int fromViewType)
		{
			return fromViewType;
		}

		protected override int SelectItemViewType(ReportItemViewModel forItemObject)
		{
			// A null item makes FType null, which matches no case and falls to the default
			// selector layout; Question, CmnHelp and SetupFirst share the question layout.
			switch (forItemObject?.FType)
			{
				case User_Feedback_Item.Feedback_Type.Question:
					return Resource.Layout.item_question;
				case User_Feedback_Item.Feedback_Type.CmnHelp:
					return Resource.Layout.item_question;
				case User_Feedback_Item.Feedback_Type.ProblemReport:
					return Resource.Layout.item_problemreport;
				case User_Feedback_Item.Feedback_Type.ProblemSubmit:
					return Resource.Layout.item_comment_problem;
				case User_Feedback_Item.Feedback_Type.SetupFirst:
					return Resource.Layout.item_question;
				case User_Feedback_Item.Feedback_Type.Comment:
					return Resource.Layout.item_comment;
				case User_Feedback_Item.Feedback_Type.SetupSuccessful:
					return Resource.Layout.item_comment_setup;
				default:
					return Resource.Layout.item_feedback_selector;
			}
		}
	}
}

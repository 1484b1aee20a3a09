/*
 * Loads questionnaires and sends the user's answers as a report. Init fetches every questionnaire,
 * orders them by Order_ID and wraps each in a QuestionnaireViewModel, or alerts when none come
 * back. Send first asks the message service for a report object and stops if it gets null.
 * Otherwise it walks each item tree, adds every non-text answer to the report service as a
 * User_Feedback_Item, then sends it. It shows success or failure, reloads on success and tracks
 * the outcome.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Renbevio.Business.Analytics;
using Renbevio.Business.BP;
using Renbevio.Business.Services;
using Renbevio.Client.Transport;
using Renbevio.Common.Extensions;
using Renbevio.Common.Utils;
using Renbevio.Presentation.Extentions;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
	public class ReportViewModel : BaseViewModel
	{
		private readonly ITransportService _transportService;
		private readonly IMessageService _messageService;
		private readonly IReportService _reportSerivce;
		private readonly ILanguageService _languageService;
		private readonly IAnalyticsService _analyticsService;

		public ReportViewModel(
			ITransportService transportService,
			IMessageService messageService,
			IReportService reportService,
			ILanguageService languageService,
			IAnalyticsService analyticsService)
		{
			_transportService = transportService;
			_messageService = messageService;
			_reportSerivce = reportService;
			_languageService = languageService;
			_analyticsService = analyticsService;
			Questionnaires = new ObservableCollection<QuestionnaireViewModel>();
		}

		public bool IsLoading { get; private set; }

		public ObservableCollection<QuestionnaireViewModel> Questionnaires { get; set; }

		/// <summary>
		/// async void: callers cannot await it, and Questionnaires stays empty until the first load
		/// finishes.
		/// </summary>
		public async void Init()
		{
			IsLoading = true;
			var qs = await _transportService.GetAllQuestionnaires();
			// A null result and an empty result both replace the list with an empty one and show
			// an alert, so an earlier list is not left on screen.
			if (qs != null && qs.Count > 0)
			{
				Questionnaires = new ObservableCollection<QuestionnaireViewModel>(qs.OrderBy(q => q.Order_ID).Select(q => new QuestionnaireViewModel(q)).ToList());
				RaisePropertyChanged(() => Questionnaires);
			}
			else
			{
                Questionnaires = new ObservableCollection<QuestionnaireViewModel>();
                RaisePropertyChanged(() => Questionnaires);
				_messageService.ShowAlert(_languageService.GetString("feedback_not_found"));
			}
			// IsLoading changes without raising a property-changed notification.
			IsLoading = false;
		}


		public ICommand ToggleDetails => this.GetCommand<QuestionnaireViewModel>(item =>
		{
			item.ToggleDetails.Execute(null);
		});

		public ICommand Send => this.GetCommand(async () =>
		{
			// A null result ends the command with nothing collected or sent.
			var res = await _messageService.SendReport();
			if (res != null)
			{
				// Collected only once the form is confirmed, so a cancelled form leaves nothing
				// behind to be sent again.
				foreach (QuestionnaireViewModel item in Questionnaires)
				{
					foreach (ReportItemViewModel i in item.Items)
					{
						CollectData(i);
					}
				}

				var isSuccess = await _reportSerivce.SendReport(res).ShowProgress();

				if (isSuccess)
				{
					_messageService.ShowConfirmation(_languageService.GetString("feedback_success_title"), _languageService.GetString("feedback_success_content"));
					// Reloading replaces Questionnaires with freshly built view models.
					Init();
				}
				else
				{
					_messageService.ShowAlert(_languageService.GetString("feedback_fail"));
				}

				_analyticsService.TrackEvent("Report", "Send", isSuccess.ToString());
			}
		});

		/// <summary>
		/// Collects depth-first, so children are added before their parent. For a root A with
		/// children B and C, B and C reach the report service before A.
		/// </summary>
		private void CollectData(ReportItemViewModel item)
		{
			foreach (ReportItemViewModel i in item.Items)
			{
				CollectData(i);
			}
            // A TEXT item returns before building anything, but its children have already been
            // collected above.
            if(item.FType.Equals(User_Feedback_Item.Feedback_Type.TEXT))
            {
                //text no need to add to report item.
                return;
            }
            //none of the items are text.
            User_Feedback_Item ufi = new User_Feedback_Item();
			ufi.Feedback_Item_Type = item.FType;
			// FreeText and Id are copied for every non-text type; only Int_Values depends on the
			// type.
			ufi.Text_Value = item.FreeText;
			ufi.Item_ID = item.Id;

			var iv = new System.Collections.Generic.List<int>();
			switch (item.FType)
			{
                // Each of the three select types sends the OrderId of every selected option. For
                // example, options with OrderId 2 and 5 selected give [2, 5].
                case User_Feedback_Item.Feedback_Type.MULTISELECT_SINGLE:
					iv.AddRange(
						item.SelectionItems
							.Where(x => x.IsSelected)
							.Select(x => x.OrderId)
							.ToList()
					);
					break;
				case User_Feedback_Item.Feedback_Type.MULTISELECT_MULTIPLE:
					iv.AddRange(
						item.SelectionItems
							.Where(x => x.IsSelected)
							.Select(x => x.OrderId)
							.ToList()
					);
					break;
				case User_Feedback_Item.Feedback_Type.EXCLUSIVE_MULTISELECT:
					iv.AddRange(
						item.SelectionItems
							.Where(x => x.IsSelected)
							.Select(x => x.OrderId)
							.ToList()
					);
					break;
				case User_Feedback_Item.Feedback_Type.YESNO:
					// Yes is sent as 1 and no as 0.
					iv.Add(item.YesNo ? 1 : 0);
					break;
				case User_Feedback_Item.Feedback_Type.RATING:
					iv.Add((int) item.Rating);
					break;
			}
			// Types not matched by the switch are sent with an empty list.
			ufi.Int_Values = iv;

			_reportSerivce.AddItem(ufi);
		}
	}
}

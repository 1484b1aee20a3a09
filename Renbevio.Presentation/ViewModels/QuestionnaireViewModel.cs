/*
 * Builds a questionnaire's display model. Name, type and description are copied. Each root item,
 * one whose Parent_Item_ID is -1, becomes a ReportItemViewModel that is also given the full item
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using Renbevio.Client.Transport;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
    public class QuestionnaireViewModel : FeedbackItemViewModel
    {
        public QuestionnaireViewModel(Questionnaire q)
        {
            Name = q.Questionnaire_Name;
            QType = q.Questionnaire_Type;
            Description = q.Questionnaire_Description;
            Items = new List<ReportItemViewModel>();

            var parent = q.Questionnaire_Items.Where(x => x.Parent_Item_ID == -1);

            Items = parent
                .Select(x => new ReportItemViewModel(x, q.Questionnaire_Items.ToList()))
                .ToList();
        }

        Questionnaire.Questionnaire_Types QType { get; set; }
    }
}

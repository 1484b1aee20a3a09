/*
 * Collects feedback items until a questionnaire response is reported, then copies them onto that
 * response and queues it. Every queued response is sent together through the transport resolved
 * from MvvmCross, and the queue is emptied only when the send returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renbevio.Business.BP;
using Renbevio.Client.Transport;
using MvvmCross.Platform;

namespace Renbevio.Business.Services
{
    public class ReportService : IReportService
    {
        private readonly ITransportService _transportService;
        /// <summary>
        /// Responses whose send has not yet succeeded; they are resent with the next report.
        /// </summary>
        private List<Questionnaire_Response> _questionnaires;
        private List<User_Feedback_Item> _items;

        public ReportService()
        {
            _transportService = Mvx.Resolve<ITransportService>();
            _items = new List<User_Feedback_Item>();
            _questionnaires = new List<Questionnaire_Response>();
           
        }

        public void AddItem(User_Feedback_Item item)
        {
            _items.Add(item);
        }

        public async Task<bool> SendReport(Questionnaire_Response qr)
        {
            // Each survey keeps its own copy of the items collected for it.
            qr.Items = new List<User_Feedback_Item>(_items);
            // Clearing before sending means items added afterwards belong to the next survey, even
            // if this send fails.
            _items.Clear();
            _questionnaires.Add(qr);
            bool sent = await _transportService.SendSurveys(_questionnaires.ToArray());
            if (sent)
            {
                _questionnaires.Clear();
                _items.Clear();
            }
            return sent;
        }
    }
}

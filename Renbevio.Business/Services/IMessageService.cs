/*
 * Lists the dialogs and notices that shared business code asks the platform to show: alerts,
 * confirmations, stop choices, agency selection, schedules and report sending. The two
 * Task-returning members give back a result, a questionnaire response or a list of agencies.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Client.Transport;
using Renbevio.Client.User;

namespace Renbevio.Business.Services
{
    public interface IMessageService
    {
        void ShowAlert(string message);
        void ShowConfirmation(string title, string content);
        /// <summary>
        /// Each key is a stop label shown to the user, paired with the action stored for it.
        /// </summary>
        void ShowStops(string num, string sign, Dictionary<string, Action> stops);
        Task<Questionnaire_Response> SendReport();
        Task<List<Agency>> ShowAgencies(List<Agency> allAgencies, List<Agency> selectedAgencies);
        void ShowSchedule(Dictionary<DateTime, List<DateTime>> scheduleList, Renbevio.Client.User.Public_Transport_Route route);
        void ShowClose();
        void NotifyRowCellChange();
    }
}

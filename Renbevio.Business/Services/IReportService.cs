/*
 * Declares collecting feedback items and sending a questionnaire response that returns a success
 * flag.
 */
using System.Threading.Tasks;
using Renbevio.Client.Transport;

namespace Renbevio.Business.Services
{
	public interface IReportService
	{
		void AddItem(User_Feedback_Item item);
		Task<bool> SendReport(Questionnaire_Response qr);
	}
}

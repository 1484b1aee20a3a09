/*
 * Declares asynchronous transport operations: flattened route patterns, route details by shape id,
 * questionnaires and their items, survey submission returning a success flag, route patterns for a
 * date, and the moving buses for a route near a position.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Client.Transport;

namespace Renbevio.Business.BP
{
	public interface ITransportService
	{
		Task<Pattern_Flat_Item[]> GetFlattenRoutes(bool fullInfo);
		Task<Route_Details[]> GetRouteFullInfo(Public_Transport_Route route, string shapeId);
		Task<List<Questionnaire>> GetAllQuestionnaires();
		Task<List<User_Feedback_Item>> GetQuestionnaireItems(int id);
		Task<bool> SendSurveys(Questionnaire_Response[] items);
		Task<List<Route_Pattern_Details>> GetPatterns(Public_Transport_Route route, System.DateTime date);
		Task<List<General_Arround_Object>> GetMovingBuses(Public_Transport_Route route,General_Position pos);
	}
}

/*
 * Two view models with no members beyond what BaseViewModel gives.
 */
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
	public class GamingViewModel : BaseViewModel
	{
	}

	public class ReportSummaryViewModel : BaseViewModel
	{
	}
}

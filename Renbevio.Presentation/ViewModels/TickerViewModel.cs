namespace Renbevio.Presentation.ViewModels
{
	/// <summary>
	/// One message of the ticker slider.
	/// </summary>
	public class TickerViewModel
	{
		public string Id { get; set; }

		public string Description { get; set; }

		public string Adress { get; set; }

		public string HexaColor { get; set; }
	}
}

/*
 * Abstract base for transport list items. It holds id, agency, item type and the details flag, and
 * leaves title, distance, the toggle command and shape id to overriding classes.
 */
using System.Windows.Input;
using Renbevio.Common;
using Renbevio.Presentation.Framework;

namespace Renbevio.Presentation.ViewModels
{
	public abstract class TransportIemViewModel : BaseViewModel
	{
		public int Id { get; set; }

		public int AgencyId { get; set; }

		public virtual string Title { get; }

		public virtual double Distance { get; }

		public bool ShowDetails { get; set; }

		public virtual ICommand ToggleDetails { get; }

		public string LogoName => $"provider_{AgencyId}";

		public ItemType ItemType { get; set; }

		public virtual string ShapeId { get; }
	}
}

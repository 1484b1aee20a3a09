using System.Threading.Tasks;

namespace Renbevio.Presentation.PlatformIntegration
{
	/// <summary>
	/// Interface used to show a dialog that allow user to add new pictures.
	/// </summary>
	public interface IImageChooser
	{
		/// <summary>
		/// Ask to origin of picture to add.
		/// </summary>
		/// <returns>
		/// 0 : undefined (cancel)
		/// 1 : gallery
		/// 2 : camera
		/// </returns>
		Task<int> ChoosePictureOrigin(string gallery, string camera);
	}
}

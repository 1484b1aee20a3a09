using System.Collections.Generic;
using System.Threading.Tasks;
using Renbevio.Common;

namespace Renbevio.Presentation.PlatformIntegration
{
	/// <summary>
	/// Platform specific interface used to get photos from camera or gallery.
	/// </summary>
	public interface IPhotoPickerTask
    {
		/// <summary>
		/// Ask for permission before try to get photo from camera.
		/// </summary>
		/// <returns>List contening actualy only one photo.</returns>
		Task<IList<GenericImage>> TakePhotos();

		/// <summary>
		/// Ask for permission before getting photo from gallery.
		/// </summary>
		/// <returns>List of photos</returns>
		Task<IList<GenericImage>> PickPhotos();

		/// <summary>
		/// Convert generic menhod to native object.
		/// </summary>
		/// <returns>Bitmap content.</returns>
		/// <param name="img">Image.</param>
		byte[] BitmapToBytes(GenericImage img);

    }
}

/*
 * Declares fetching agency logos from a base URL, and resolving an agency id to an image path or
 * URL.
 */
using System.Collections.Generic;

namespace Renbevio.Business.Services
{
    public interface IImageManager
    {
        void GetLogosAround(string baseUrl, List<int> agencyIds);
        string GetImagePathForLogo(int agencyId);
        string GetImageUrlForLogo(int agencyId);
    }
}

/*
 * Caches agency logos by agency id. For each id it records a download URL, then either loads the
 * logo file already saved under the Images folder or downloads it there. It keeps both the file
 * path and the PNG-encoded bytes in memory. The getters return null for any id not yet cached,
 * including while a download is still running.
 */
using Android.Graphics;
using Renbevio.Business.Services;
using MvvmCross.Platform;
using MvvmCross.Plugins.DownloadCache;
using MvvmCross.Plugins.File;
using System.Collections.Generic;
using System.IO;

namespace Renbevio.Droid.PlateformIntegration
{
    public class ImageManager : IImageManager
    {
        /// <summary>
        /// Paths and bytes are filled together per id, while URLs are rebuilt on each
        /// GetLogosAround call.
        /// </summary>
        private Dictionary<int, string> _logosPath;
        private Dictionary<int, string> _logosUrl;
        private Dictionary<int, byte[]> _logosBytes;
        private IMvxFileStore _fileStore;

        public ImageManager()
        {
            _logosPath = new Dictionary<int, string>();
            _logosUrl = new Dictionary<int, string>();
            _logosBytes = new Dictionary<int, byte[]>();
        }

        public string GetImagePathForLogo(int agencyId)
        {
            if (_logosPath.ContainsKey(agencyId))
            {
                return _logosPath[agencyId];
            }

            return null;
        }

        public string GetImageUrlForLogo(int agencyId)
        {
            if (_logosUrl.ContainsKey(agencyId))
            {
                return _logosUrl[agencyId];
            }

            return null;
        }

        public byte[] GetLogoByteArray(int agencyId)
        {
            if (_logosBytes.ContainsKey(agencyId))
            {
                return _logosBytes[agencyId];
            }
            return null;
        }

        public void GetLogosAround(string baseUrl, List<int> agencyIds)
        {
            // Only URLs are cleared; paths and bytes from earlier calls stay cached, so logos
            // already known are not fetched again.
            _logosUrl.Clear();
            foreach (var i in agencyIds)
            {
                // The URL is the base followed by the id and .png, so id 12 with base "b/" gives
                // "b/12.png". The ids must be distinct, because Add throws on a repeated key.
                var url = $"{baseUrl}{i}.png";
                _logosUrl.Add(i, url);
                GetLogo(url, i);
            }
        }

        private void GetLogo(string url, int agencyId)
        {
            if (_logosPath.ContainsKey(agencyId))
            {
                return;
            }

            _fileStore = MvxFileStoreHelper.SafeGetFileStore();
            // Files are named by the agency id alone, with no extension.
            var imagePath = _fileStore.PathCombine("Images", agencyId.ToString());
            var nativePath = _fileStore.NativePath(imagePath);

           
            // Makes sure the folder exists before both the existence check and the download that
            // writes into it.
            _fileStore.EnsureFolderExists("Images");
            if (_fileStore.Exists(nativePath))
            {
                var bitmap = BitmapFactory.DecodeFile(nativePath);
                using (MemoryStream ms = new MemoryStream())
                {
                    // PNG ignores the quality argument, so 0 here still gives lossless bytes.
                    bitmap.Compress(Bitmap.CompressFormat.Png, 0, ms);
                    byte[] bitmapData = ms.ToArray();
                    _logosBytes.Add(agencyId, bitmapData);
                }

                _logosPath.Add(agencyId, nativePath);
                return;
            }

            var downloader = Mvx.Resolve<IMvxHttpFileDownloader>();
            
            // The completion callback stores bytes and path once the file is on disk, replacing what
            // an earlier request for the same agency stored; failures are ignored, leaving the
            // agency uncached so a later call retries.
            downloader.RequestDownload(url, nativePath, () =>
            {
                var bitmap = BitmapFactory.DecodeFile(nativePath);
                using (MemoryStream ms = new MemoryStream())
                {
                    bitmap.Compress(Bitmap.CompressFormat.Png, 0, ms);
                    byte[] bitmapData = ms.ToArray();
                    _logosBytes[agencyId] = bitmapData;
                }

                _logosPath[agencyId] = nativePath;
            }, ex => 
            {
            });
        }
    }
}

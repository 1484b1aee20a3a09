// Stands in for the MvvmCross File, DownloadCache, WebBrowser and Color plugins (portable parts):
// a file store on the real file system and an HTTP file downloader.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;

namespace MvvmCross.Plugins.File
{
    public interface IMvxFileStore
    {
        bool Exists(string path);
        void EnsureFolderExists(string folderPath);
        string PathCombine(string items0, string items1);
        string NativePath(string path);
        void DeleteFile(string path);
    }

    /// <summary>
    /// Files under a root folder (default: the personal folder, as an Android app's files dir).
    /// Relative paths are taken under the root; absolute paths are used as they are.
    /// </summary>
    public class MvxFileStore : IMvxFileStore
    {
        public MvxFileStore(string rootFolder = null)
        {
            RootFolder = rootFolder ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        public string RootFolder { get; }

        public virtual string NativePath(string path) => Path.Combine(RootFolder, path);

        public bool Exists(string path) => System.IO.File.Exists(NativePath(path));

        public void EnsureFolderExists(string folderPath) => Directory.CreateDirectory(NativePath(folderPath));

        public string PathCombine(string items0, string items1) => Path.Combine(items0, items1);

        public void DeleteFile(string path) => System.IO.File.Delete(NativePath(path));
    }
}

namespace MvvmCross.Plugins.DownloadCache
{
    public interface IMvxHttpFileDownloader
    {
        void RequestDownload(string url, string downloadPath, Action success, Action<Exception> error);
    }

    /// <summary>
    /// Downloads in the background with HttpClient (which follows the http_proxy environment
    /// variable), writing to a temporary file that replaces downloadPath once complete; then calls
    /// success, or error with the failure, on the background thread.
    /// </summary>
    public class MvxHttpFileDownloader : IMvxHttpFileDownloader
    {
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };

        public void RequestDownload(string url, string downloadPath, Action success, Action<Exception> error)
        {
            Task.Run(async () =>
            {
                try
                {
                    await DownloadAsync(url, downloadPath).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    error?.Invoke(ex);
                    return;
                }
                success?.Invoke();
            });
        }

        public virtual async Task DownloadAsync(string url, string downloadPath)
        {
            using (var response = await Client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                var folder = Path.GetDirectoryName(Path.GetFullPath(downloadPath));
                Directory.CreateDirectory(folder);
                var temp = Path.Combine(folder, Path.GetRandomFileName() + ".part");
                try
                {
                    using (var file = System.IO.File.Create(temp))
                        await response.Content.CopyToAsync(file).ConfigureAwait(false);
                    System.IO.File.Move(temp, downloadPath, true);
                }
                finally
                {
                    if (System.IO.File.Exists(temp)) System.IO.File.Delete(temp);
                }
            }
        }
    }

    public static class MvxFileStoreHelper
    {
        /// <summary>The registered IMvxFileStore; throws when the File plugin was not registered.</summary>
        public static IMvxFileStore SafeGetFileStore()
            => Mvx.TryResolve<IMvxFileStore>(out var store) ? store
                : throw new InvalidOperationException("IMvxFileStore is not registered: the File plugin is not loaded");
    }
}

namespace MvvmCross.Plugins.WebBrowser
{
    /// <summary>Opens a URL in the platform's browser; the platform registers the implementation.</summary>
    public interface IMvxWebBrowserTask
    {
        void ShowWebPage(string url);
    }
}

namespace MvvmCross.Plugins.Color
{
    // Imported by the Droid map service; nothing in it is used.
    internal static class MvxColorPluginPlaceholder
    {
    }
}

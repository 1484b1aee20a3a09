/*
 * Downloads the SQLite database file into the app's personal folder. CheckNewVersion reports true
 * only when no local file exists yet. DownloadBase starts a callback-based download and polls once
 * a second until the success or fail callback sets the finished flag, then returns whether the
 * download succeeded.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Renbevio.Common;
using Renbevio.Common.Infrastructure;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.DownloadCache;
namespace Renbevio.Business.Database
{
    public class DbDownloader : IDbDownloader
    {
        private readonly IMvxFileStore _fileStore;
        private readonly IMvxHttpFileDownloader _fileDownloader;
        private readonly IFileManager _fileManager;

        private bool _dbUpdated;
        private bool _downloadFinished;

        private const string DB_URL = "http://files.example/projet/MyRide/GTFS_TO_SQLITE.db";
        private const string DB_NAME = "renbevio.db";
        private string _dbPath;
        
        public DbDownloader()
        {
            _fileStore = Mvx.Resolve<IMvxFileStore>();
            _fileDownloader = Mvx.Resolve<IMvxHttpFileDownloader>();
            _fileManager = Mvx.Resolve<IFileManager>();

            _dbPath = _fileManager.PersonalFolder;
        }

        public Task<bool> CheckNewVersion()
        {
            _fileStore.EnsureFolderExists(_dbPath);
            string fullPath = Path.Combine(_dbPath, DB_NAME);

            // A new version is assumed only when the file is missing, so an existing file is never
            // replaced from here.
            if (!_fileStore.Exists(fullPath))
            {
                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        public async Task<bool> DownloadBase()
        {
            string dbPath = _fileManager.PersonalFolder;

            string fullPath = Path.Combine(dbPath, DB_NAME);
            // The flag is reset before the request so that an earlier finished download does not
            // end the wait at once.
            _downloadFinished = false;
            _fileDownloader.RequestDownload(DB_URL, fullPath, success, fail);

            while (!_downloadFinished)
            {
                await Task.Delay(1000);
            }

            return _dbUpdated;
        }

        private void success()
        {
            _downloadFinished = true;
            _dbUpdated = true;
        }

        /// <summary>
        /// The exception is discarded, so callers see only false.
        /// </summary>
        private void fail(Exception ex)
        {
            _downloadFinished = true;
            _dbUpdated = false;
        }

    }
}

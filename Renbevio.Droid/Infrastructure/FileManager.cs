/*
 * Wraps System.IO file and folder operations behind the shared file interface. The text reads,
 * text writes and deletes run on the thread pool through Task.Run, so callers can await them off
 * the UI thread. OpenRead, the existence checks and Combine run synchronously. The stream overload
 * of Write creates the target folder first; the text overload does not.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using Android.Content.Res;
using Renbevio.Common.Infrastructure;
using MvvmCross.Plugins.File;

namespace Renbevio.Droid.Infrastructure
{
    public class FileManager : IFileManager
    {
        private IAndroidContext _androidContext;

        public FileManager(IAndroidContext androidContext)
        {
            _androidContext = androidContext;
        }

        public Task<string> Read(string path)
        {
            // Errors such as a missing file surface when the returned task is awaited, not at the
            // call itself.
            return Task.Run(() => System.IO.File.ReadAllText(path));
        }

        public Task Write(string path, string content)
        {
            // WriteAllText replaces an existing file and throws if the folder is missing, unlike
            // the stream overload below.
            return Task.Run(() => System.IO.File.WriteAllText(path, content));
        }

        public string Combine(params string[] paths)
        {
            return System.IO.Path.Combine(paths);
        }

        public Stream OpenRead(string path)
        {
            // The caller owns the returned stream and must dispose it.
            return System.IO.File.OpenRead(path);
        }

        public async Task Write(string path, Stream content)
        {
            // CreateDirectory does nothing when the folder already exists, so it can run on every
            // call.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));

            // File.Create truncates an existing file, and the copy starts from content's current
            // position, so a partly read stream writes only its remainder.
            using (var fileStream = System.IO.File.Create(path))
            {
                await content.CopyToAsync(fileStream);
            }
        }

        public bool FileExists(string path)
        {
            return System.IO.File.Exists(path);
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Resolved on each read rather than cached.
        /// </summary>
        public string PersonalFolder => Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public Task DeleteFolder(string path, bool recursive = true)
        {
            // With recursive set to false, Directory.Delete throws if the folder has any contents.
            return Task.Run(() => Directory.Delete(path, recursive));
        }

        public Task DeleteFile(string path)
        {
            return Task.Run(() => System.IO.File.Delete(path));
        }
    }
}

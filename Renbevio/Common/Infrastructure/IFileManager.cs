/*
 * File and path contract that mixes synchronous existence checks and stream opening with
 * asynchronous text and stream reads, writes and deletes.
 */
namespace Renbevio.Common.Infrastructure
{
    using System.IO;
    using System.Threading.Tasks;

    public interface IFileManager
    {
	    bool FileExists(string path);
	    
	    bool DirectoryExists(string path);

        string Combine(params string[] paths);

        string PersonalFolder { get; }

        Task<string> Read(string path);
		
	    Stream OpenRead(string path);

        Task Write(string path, string content);

        Task Write(string path, Stream content);

		/// <summary>
		/// Callers that omit the flag get a recursive delete.
		/// </summary>
		Task DeleteFolder(string path, bool recursive = true);

		Task DeleteFile(string path);
	}
}

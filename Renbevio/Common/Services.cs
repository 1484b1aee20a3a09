/*
 * Declares three service contracts: a downloader whose two checks report a bool through a Task, a
 * mail sender that takes a title and a message, and text-to-speech.
 */
namespace Renbevio.Common
{
    using System.Reactive;
    using System.Threading.Tasks;

    public interface IDbDownloader
    {
        Task<bool> DownloadBase();

        Task<bool> CheckNewVersion();
    }
}

namespace Renbevio.Common
{
    public interface IMailSender
    {
        void SendMail(string title, string msg);
    }
}
namespace Renbevio.Common
{
    using System.Threading.Tasks;

    public interface ITextToSpeechService
    {
        Task Speak(string text);
    }
}

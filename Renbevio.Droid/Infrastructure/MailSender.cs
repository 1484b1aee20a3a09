using System.Net.Mail;
using Renbevio.Common;

namespace Renbevio.Droid.Infrastructure
{
    /// <summary>
    /// Where the monitoring mails go: an SMTP server and the addresses.
    /// </summary>
    public class MailSenderSettings
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string From { get; set; }
        public string To { get; set; }
    }

    /// <summary>
    /// Sends the monitoring mails by SMTP.
    /// </summary>
    public class MailSender : IMailSender
    {
        private readonly MailSenderSettings _settings;

        public MailSender(MailSenderSettings settings)
        {
            _settings = settings;
        }

        public void SendMail(string title, string msg)
        {
            using (var client = new SmtpClient(_settings.Host, _settings.Port))
            {
                client.Send(_settings.From, _settings.To, title, msg);
            }
        }
    }
}

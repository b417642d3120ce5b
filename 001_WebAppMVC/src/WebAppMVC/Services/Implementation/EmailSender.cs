using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.Extensions.Options;
using MimeKit;
using System.Net;
using WebAppMVC.Configuration;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Services.Implementation
{
    /// <summary>
    /// Sends e-mail over SMTP with MailKit, to the server that EmailConfiguration names. TLS is
    /// used only when the server offers it, and the client authenticates only when UserName is set.
    /// </summary>
    public class EmailSender : IEmailSenderMy
    {
        private readonly EmailConfiguration _emailConfig;

        public EmailSender(IOptions<EmailConfiguration> emailConfig)
        {
            _emailConfig = emailConfig.Value;
        }

        /// <summary>
        /// Sends the text followed by the link given in body, as plain text and as HTML.
        /// </summary>
        public void SendEmailHref(string recipient, string subject, string body, string text)
        {
            var builder = new BodyBuilder
            {
                TextBody = text + "\n" + body,
                HtmlBody = "<p>" + WebUtility.HtmlEncode(text) + "</p><p><a href=\"" + WebUtility.HtmlEncode(body) + "\">" + WebUtility.HtmlEncode(body) + "</a></p>"
            };
            Send(CreateMessage(recipient, subject, builder.ToMessageBody()));
        }

        /// <summary>
        /// Sends the text followed by the token given in body, as plain text.
        /// </summary>
        public void SendEmailToken(string recipient, string subject, string body, string text)
        {
            var builder = new BodyBuilder
            {
                TextBody = text + "\n" + body
            };
            Send(CreateMessage(recipient, subject, builder.ToMessageBody()));
        }

        public void Send(MimeMessage message)
        {
            using var client = new SmtpClient();
            client.Connect(_emailConfig.SmtpServer, _emailConfig.Port, SecureSocketOptions.Auto);
            if (!string.IsNullOrEmpty(_emailConfig.UserName))
            {
                client.Authenticate(_emailConfig.UserName, _emailConfig.Password);
            }
            client.Send(message);
            client.Disconnect(true);
        }

        private MimeMessage CreateMessage(string recipient, string subject, MimeEntity body)
        {
            var message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(_emailConfig.From));
            message.To.Add(MailboxAddress.Parse(recipient));
            message.Subject = subject;
            message.Body = body;
            return message;
        }
    }
}

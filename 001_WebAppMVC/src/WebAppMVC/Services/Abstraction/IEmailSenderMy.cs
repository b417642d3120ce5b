/*
 * Email sending, either from recipient, subject, body and text strings, or from a prepared MimeKit
 * MimeMessage.
 */
using MimeKit;

namespace WebAppMVC.Services.Abstraction
{
    public interface IEmailSenderMy
    {
        void SendEmailHref(string recipient, string subject, string body, string text);
        void SendEmailToken(string recipient, string subject, string body, string text);

        void Send(MimeMessage message);
    }

}

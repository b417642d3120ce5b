/*
 * Typed settings for sending email through an SMTP server, with sender address and credentials.
 */
namespace WebAppMVC.Configuration
{
    public class EmailConfiguration
    {
        public string From { get; set; } = null!;
        public string SmtpServer { get; set; } = null!;
        public int Port { get; set; }
        public string UserName { get; set; } = null!;
        public string Password { get; set; } = null!;
    }
}

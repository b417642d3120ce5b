namespace WebAppMVC.Models.Viewmodels.Tokens
{
    public class TokenRequest
    {
        public string? Token { get; set; }
        public string? RefreshToken { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Account
{
    public class ConfirmEmailViewModel
    {
        public string? Token { get; set; }
        public string? Email { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Account
{
    public class EmailChangeViewModel
    {
        public string? Token { get; set; }
        public string? Email { get; set; }
        public string? NewEmail { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Account
{
    public class EmailViewModel
    {
        public string Email { get; set; }
    }
}

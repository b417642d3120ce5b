namespace WebAppMVC.Models.Viewmodels.Account
{
    public class UserRegistrationRequest
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}

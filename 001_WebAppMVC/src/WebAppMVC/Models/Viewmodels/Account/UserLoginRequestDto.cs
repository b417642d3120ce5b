namespace WebAppMVC.Models.Viewmodels.Account
{
    public class UserLoginRequestDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }
}

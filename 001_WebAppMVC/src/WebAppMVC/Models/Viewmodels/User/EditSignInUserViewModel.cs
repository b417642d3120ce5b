namespace WebAppMVC.Models.Viewmodels.User
{
    public class EditSignInUserViewModel
    {
        public string? UserName { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }
    }
}

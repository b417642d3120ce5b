namespace WebAppMVC.Models.Viewmodels.User
{
    public class EditUserLoggedViewModel
    {
        public string? UserName { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }
        public List<string>? Role { get; set; }
    }
}

using Microsoft.AspNetCore.Identity;

namespace WebAppMVC.Models.Identity
{
    public class Role : IdentityRole<int>
    {
    }
}

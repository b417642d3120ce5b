using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using WebAppMVC.Models;
using WebAppMVC.Models.Identity;

namespace WebAppMVC.Infrastructure.Database
{
    public class WebDbContext : IdentityDbContext<User, Role, int>
    {
        public WebDbContext(DbContextOptions<WebDbContext> options) : base(options)
        {
        }

        public DbSet<Algorithms> Algorithms { get; set; }
        public DbSet<Structure> Structures { get; set; }
    }
}

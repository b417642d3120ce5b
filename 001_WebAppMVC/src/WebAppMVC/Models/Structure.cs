using WebAppZalteren.Models;

namespace WebAppMVC.Models
{
    public class Structure : Entity<int>
    {
        public string Name { get; set; }
        public int Runs { get; set; }
        public int errorValues { get; set; }
    }
}

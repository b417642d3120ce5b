using System.ComponentModel.DataAnnotations.Schema;
using WebAppZalteren.Models;

namespace WebAppMVC.Models
{
    public class Algorithms : Entity<int>
    {
        public string Name { get; set; }
        public string? Description { get; set; }
        public int AlgStructureId { get; set; }
        public string? FileSrc { get; set; }
        [NotMapped]
        public IFormFile? File { get; set; }
    }
}

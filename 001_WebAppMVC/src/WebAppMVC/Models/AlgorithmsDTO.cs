namespace WebAppMVC.Models
{
    public class AlgorithmsDTO
    {
        public string Name { get; set; }
        public string? Description { get; set; }
        public int AlgStructureId { get; set; }
        public IFormFile File { get; set; }
    }
}

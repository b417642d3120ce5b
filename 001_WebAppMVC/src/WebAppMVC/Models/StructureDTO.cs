namespace WebAppMVC.Models
{
    public class StructureDTO
    {
        public string Name { get; set; }
        public int Runs { get; set; }
        public int errorValues { get; set; }
    }
}

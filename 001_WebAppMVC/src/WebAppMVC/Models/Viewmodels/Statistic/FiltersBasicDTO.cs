namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class FiltersBasicDTO
    {
        public int StructureID { get; set; }
        public List<string>? AlgorithmName { get; set; }
        public string? ProblemDimension { get; set; }
        public string? BoundaryTreatment { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class FilterParameters
    {
        public List<string>? AlgorithmNames { get; set; }
        public string? TestFunction { get; set; }
        public string? ProblemDimension { get; set; }
        public string? BoundaryTreatment { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class FiltersBasic
    {
        public List<string> Category { get; set; }
        public List<string>? AlgorithmName { get; set; }
        public string? ProblemDimension { get; set; }
        public string? BoundaryTreatment { get; set; }
        public bool checkedLogY { get; set; }
    }
}

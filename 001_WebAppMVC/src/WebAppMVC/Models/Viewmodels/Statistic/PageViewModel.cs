namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class PageViewModel
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string? Column { get; set; }
        public string? Direction { get; set; }
        public List<string>? AlgorithmNames { get; set; }
        public List<string>? TestFunction { get; set; }
        public List<string>? BoundaryTreatment { get; set; }
        public List<string>? ProblemDimension { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class FiltersArgs
    {
        public List<string> AlgorithmNameHelper { get; set; }
        public List<string> TestFuntionsHelper { get; set; }
        public List<string> ProblemDimensionHelper { get; set; }
        public List<string> BoundaryTreatmentHelper { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class FileData
    {
        public string FileName { get; set; }
        public string TestFunction { get; set; }
        public string ProblemDimension { get; set; }
        public string BoundaryTreatment { get; set; }
        public List<Rowdata> Row { get; set; }
    }
}

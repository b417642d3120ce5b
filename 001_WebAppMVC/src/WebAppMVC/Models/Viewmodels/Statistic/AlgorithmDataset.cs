namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class AlgorithmDataset
    {
        public string AlgorithmName { get; set; }
        public List<FileData> Files { get; set; }
        public List<double> XData { get; set; }
    }
}

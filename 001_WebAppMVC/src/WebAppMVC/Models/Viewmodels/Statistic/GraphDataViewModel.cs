namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class GraphDataViewModel
    {
        public List<AlgorithmDataset> FilteredData { get; set; }
        public FiltersArgs Filters { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class GraphDataViewModelDTO
    {
        public List<AlgorithmDataset> FilteredData { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class AlgorithmNameFilter
    {
        public List<string> filteredAlgorithmNames { get; set; }
    }
}

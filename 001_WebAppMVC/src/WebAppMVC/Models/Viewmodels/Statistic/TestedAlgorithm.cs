namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class TestedAlgorithm
    {
        public string Name { get; set; }
        public string Median { get; set; }
    }
}

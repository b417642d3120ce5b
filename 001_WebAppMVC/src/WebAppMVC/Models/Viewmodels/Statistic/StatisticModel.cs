namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class StatisticModel
    {
        public string Name { get; set; }
        public StatisticData StatisticData { get; set; }
    }
}

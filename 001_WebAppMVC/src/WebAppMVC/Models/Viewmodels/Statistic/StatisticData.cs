namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class StatisticData
    {
        public string Best { get; set; }
        public string Worst { get; set; }
        public string Median { get; set; }
        public string Mean { get; set; }
        public string Std { get; set; }
    }
}

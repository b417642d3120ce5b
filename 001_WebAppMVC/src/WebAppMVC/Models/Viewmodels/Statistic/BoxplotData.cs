namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class BoxplotData
    {
        public double low { get; set; }
        public double q1 { get; set; }
        public double median { get; set; }
        public double q3 { get; set; }
        public double high { get; set; }
    }
}

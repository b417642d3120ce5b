namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class TestedAlgorithmFriedman
    {
        public string Name { get; set; }
        public double Mean { get; set; }
        public double Rank { get; set; }
    }
}

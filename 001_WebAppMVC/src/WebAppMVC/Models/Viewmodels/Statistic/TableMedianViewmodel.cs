namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class TableMedianViewmodel
    {
        public List<TestFunctions> testFunctions { get; set; }
    }
}

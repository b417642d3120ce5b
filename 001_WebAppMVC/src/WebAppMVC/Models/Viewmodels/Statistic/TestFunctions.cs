namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class TestFunctions
    {
        public string Value { get; set; }
        public List<TestedAlgorithm> Algorithm { get; set; }
    }
}

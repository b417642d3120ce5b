namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class TestFunctionsFriedman
    {
        public string Value { get; set; }
        public List<TestedAlgorithmFriedman> Algorithm { get; set; }
    }
}

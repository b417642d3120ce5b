namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class TableFriedmanViewmodel
    {
        public List<TestFunctionsFriedman> TestFunctions { get; set; }
        public double[] SumValues { get; set; }
        public double ChiSquare { get; set; }
        public int DegressOfFreedom { get; set; }
        public double significanceLevel { get; set; } = 0.05;
        public double pValue { get; set; }
        public string Result { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class Rowdata
    {
        public List<double> DataInRow { get; set; }
    }
}

namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class BoxplotGeneralViewModel
    {
        public BoxplotViewModel boxplot { get; set; }
    }
}

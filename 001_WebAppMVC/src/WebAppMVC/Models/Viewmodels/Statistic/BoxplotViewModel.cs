namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class BoxplotViewModel
    {
        public List<string> categories { get; set; }
        public List<BoxplotData> series { get; set; }
    }
}

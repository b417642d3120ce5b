namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class Category
    {
        public List<int> StructuresId { get; set; }
    }
}

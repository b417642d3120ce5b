namespace WebAppMVC.Models.Viewmodels.Statistic
{
    public class PaginatedStatisticViewModel
    {
        public List<StatisticModel> Items { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int TotalItems { get; set; }
        public int TotalPages { get; set; }
        public FiltersArgs Filters { get; set; }
    }
}

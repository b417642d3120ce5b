namespace WebAppMVC.Models.Viewmodels.ResponseAPI
{
    public class Response
    {
        public string Status { get; set; }
        public string? Message { get; set; }
    }
}

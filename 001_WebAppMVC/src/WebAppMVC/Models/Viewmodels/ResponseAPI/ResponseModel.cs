namespace WebAppMVC.Models.Viewmodels.ResponseAPI
{
    public class ResponseModel<T> : Response
    {
        public T Body { get; set; }
    }
}

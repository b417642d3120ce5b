/*
 * Sets tokens on a caller-supplied HttpClient. The controllers treat a null Body as unauthorized.
 */
using WebAppMVC.Models.Viewmodels.ResponseAPI;
using WebAppMVC.Models.Viewmodels.Tokens;

namespace WebAppMVC.Services.Abstraction
{
    public interface IAuthorizationHeader
    {
        Task<ResponseModel<TokenRequest>> AddTokenToRequestHeaders(string AccesToken, string RefreshToken, HttpClient _httpClient);
    }
}
